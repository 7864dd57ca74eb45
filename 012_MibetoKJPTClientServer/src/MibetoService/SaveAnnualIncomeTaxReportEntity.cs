namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveAnnualIncomeTaxReportEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SaveAnnualIncomeTaxReportEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_ZWCZ_WQEntity[] listM_SB_SDSNBA_CZ_ZWCZ_ZQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_2016SDSNBA105081Entity[] listSB_2016SDSNBA105081Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA000000BTEntity[] listSB_SDSNBA000000BTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA000000MX1Entity[] listSB_SDSNBA000000MX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA000000MX2Entity[] listSB_SDSNBA000000MX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA100000Entity[] listSB_SDSNBA100000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA101010Entity[] listSB_SDSNBA101010Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA101020Entity[] listSB_SDSNBA101020Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA102010Entity[] listSB_SDSNBA102010Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA102020Entity[] listSB_SDSNBA102020Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA103000Entity[] listSB_SDSNBA103000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA104000Entity[] listSB_SDSNBA104000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105000Entity[] listSB_SDSNBA105000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105010Entity[] listSB_SDSNBA105010Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105020Entity[] listSB_SDSNBA105020Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105030Entity[] listSB_SDSNBA105030Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105040Entity[] listSB_SDSNBA105040Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105050Entity[] listSB_SDSNBA105050Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105060Entity[] listSB_SDSNBA105060Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105070Entity[] listSB_SDSNBA105070Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105070MXEntity[] listSB_SDSNBA105070MXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105080Entity[] listSB_SDSNBA105080Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105090Entity[] listSB_SDSNBA105090Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105091MX1Entity[] listSB_SDSNBA105091MX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105091MX2Entity[] listSB_SDSNBA105091MX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105091MX3Entity[] listSB_SDSNBA105091MX3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105091MX4Entity[] listSB_SDSNBA105091MX4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105091MX5Entity[] listSB_SDSNBA105091MX5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105100Entity[] listSB_SDSNBA105100Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105110Entity[] listSB_SDSNBA105110Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA105120Entity[] listSB_SDSNBA105120Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA106000Entity[] listSB_SDSNBA106000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA107010Entity[] listSB_SDSNBA107010Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA107011Entity[] listSB_SDSNBA107011Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA107012Entity[] listSB_SDSNBA107012Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA107013Entity[] listSB_SDSNBA107013Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA107014Entity[] listSB_SDSNBA107014Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA107020Entity[] listSB_SDSNBA107020Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA107030Entity[] listSB_SDSNBA107030Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA107040Entity[] listSB_SDSNBA107040Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA107041BTEntity[] listSB_SDSNBA107041BTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA107041MXEntity[] listSB_SDSNBA107041MXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA107042BTEntity[] listSB_SDSNBA107042BTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA107042MXEntity[] listSB_SDSNBA107042MXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA107050Entity[] listSB_SDSNBA107050Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA108000Entity[] listSB_SDSNBA108000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA108010Entity[] listSB_SDSNBA108010Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA108020Entity[] listSB_SDSNBA108020Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA108030Entity[] listSB_SDSNBA108030Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA109000Entity[] listSB_SDSNBA109000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA109010BTEntity[] listSB_SDSNBA109010BTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA109010MXEntity[] listSB_SDSNBA109010MXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBAHZNSYBAYHXXQDEntity[] listSB_SDSNBAHZNSYBAYHXXQDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBAHZNSYBAYHXXQDBTEntity[] listSB_SDSNBAHZNSYBAYHXXQDBTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_CLBGEntity[] listSB_SDSNBA_CZ_CLBGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_GQSG_BTEntity[] listSB_SDSNBA_CZ_GQSG_BTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_GQSG_GQSGEntity[] listSB_SDSNBA_CZ_GQSG_GQSGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_GQSG_GQSGEntity[] listSB_SDSNBA_CZ_GQSG_GQSG1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_GQSG_GQZCEntity[] listSB_SDSNBA_CZ_GQSG_GQZCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_GQSG_XMMXEntity[] listSB_SDSNBA_CZ_GQSG_XMMXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_QYFL_BFLEntity[] listSB_SDSNBA_CZ_QYFL_BFLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_QYFL_BTEntity[] listSB_SDSNBA_CZ_QYFL_BTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_QYFL_FLXXEntity[] listSB_SDSNBA_CZ_QYFL_FLXXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_QYFL_GDXXEntity[] listSB_SDSNBA_CZ_QYFL_GDXXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_QYFL_QYXXEntity[] listSB_SDSNBA_CZ_QYFL_QYXXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_QYHB_BTEntity[] listSB_SDSNBA_CZ_QYHB_BTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_QYHB_GDXXEntity[] listSB_SDSNBA_CZ_QYHB_GDXXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_QYHB_GQZCEntity[] listSB_SDSNBA_CZ_QYHB_GQZCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_QYHB_QYXXEntity[] listSB_SDSNBA_CZ_QYHB_QYXXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_TZMXBEntity[] listSB_SDSNBA_CZ_TZMXBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_ZCHZ_BTEntity[] listSB_SDSNBA_CZ_ZCHZ_BTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_ZCHZ_GXEntity[] listSB_SDSNBA_CZ_ZCHZ_GXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_ZCHZ_KJCLEntity[] listSB_SDSNBA_CZ_ZCHZ_KJCLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_ZCSG_BTEntity[] listSB_SDSNBA_CZ_ZCSG_BTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_ZCSG_MXEntity[] listSB_SDSNBA_CZ_ZCSG_MXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_ZCSG_SREntity[] listSB_SDSNBA_CZ_ZCSG_SRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_ZCSG_SREntity[] listSB_SDSNBA_CZ_ZCSG_SR1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_ZCSG_XMEntity[] listSB_SDSNBA_CZ_ZCSG_XMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_ZCSG_ZREntity[] listSB_SDSNBA_CZ_ZCSG_ZRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_ZWCZ_BTEntity[] listSB_SDSNBA_CZ_ZWCZ_BTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_ZWCZ_MXEntity[] listSB_SDSNBA_CZ_ZWCZ_MXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_ZWCZ_WQEntity[] listSB_SDSNBA_CZ_ZWCZ_WQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity[] listSB_SDSNBA_YFXMKJKCYJKFFYQKGJBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity[] listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBA_CZ_GQSG_ZREntity[] listSSB_SDSNBA_CZ_GQSG_ZRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity sb_sbjlbEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SDSNBABTEntity sb_sdsnbabtEntityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_ZWCZ_WQEntity[] listM_SB_SDSNBA_CZ_ZWCZ_ZQ {
            get {
                return this.listM_SB_SDSNBA_CZ_ZWCZ_ZQField;
            }
            set {
                if ((object.ReferenceEquals(this.listM_SB_SDSNBA_CZ_ZWCZ_ZQField, value) != true)) {
                    this.listM_SB_SDSNBA_CZ_ZWCZ_ZQField = value;
                    this.RaisePropertyChanged("listM_SB_SDSNBA_CZ_ZWCZ_ZQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_2016SDSNBA105081Entity[] listSB_2016SDSNBA105081 {
            get {
                return this.listSB_2016SDSNBA105081Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_2016SDSNBA105081Field, value) != true)) {
                    this.listSB_2016SDSNBA105081Field = value;
                    this.RaisePropertyChanged("listSB_2016SDSNBA105081");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA000000BTEntity[] listSB_SDSNBA000000BT {
            get {
                return this.listSB_SDSNBA000000BTField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA000000BTField, value) != true)) {
                    this.listSB_SDSNBA000000BTField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA000000BT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA000000MX1Entity[] listSB_SDSNBA000000MX1 {
            get {
                return this.listSB_SDSNBA000000MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA000000MX1Field, value) != true)) {
                    this.listSB_SDSNBA000000MX1Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA000000MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA000000MX2Entity[] listSB_SDSNBA000000MX2 {
            get {
                return this.listSB_SDSNBA000000MX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA000000MX2Field, value) != true)) {
                    this.listSB_SDSNBA000000MX2Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA000000MX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA100000Entity[] listSB_SDSNBA100000 {
            get {
                return this.listSB_SDSNBA100000Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA100000Field, value) != true)) {
                    this.listSB_SDSNBA100000Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA100000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA101010Entity[] listSB_SDSNBA101010 {
            get {
                return this.listSB_SDSNBA101010Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA101010Field, value) != true)) {
                    this.listSB_SDSNBA101010Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA101010");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA101020Entity[] listSB_SDSNBA101020 {
            get {
                return this.listSB_SDSNBA101020Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA101020Field, value) != true)) {
                    this.listSB_SDSNBA101020Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA101020");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA102010Entity[] listSB_SDSNBA102010 {
            get {
                return this.listSB_SDSNBA102010Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA102010Field, value) != true)) {
                    this.listSB_SDSNBA102010Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA102010");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA102020Entity[] listSB_SDSNBA102020 {
            get {
                return this.listSB_SDSNBA102020Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA102020Field, value) != true)) {
                    this.listSB_SDSNBA102020Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA102020");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA103000Entity[] listSB_SDSNBA103000 {
            get {
                return this.listSB_SDSNBA103000Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA103000Field, value) != true)) {
                    this.listSB_SDSNBA103000Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA103000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA104000Entity[] listSB_SDSNBA104000 {
            get {
                return this.listSB_SDSNBA104000Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA104000Field, value) != true)) {
                    this.listSB_SDSNBA104000Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA104000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105000Entity[] listSB_SDSNBA105000 {
            get {
                return this.listSB_SDSNBA105000Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105000Field, value) != true)) {
                    this.listSB_SDSNBA105000Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105010Entity[] listSB_SDSNBA105010 {
            get {
                return this.listSB_SDSNBA105010Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105010Field, value) != true)) {
                    this.listSB_SDSNBA105010Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105010");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105020Entity[] listSB_SDSNBA105020 {
            get {
                return this.listSB_SDSNBA105020Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105020Field, value) != true)) {
                    this.listSB_SDSNBA105020Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105020");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105030Entity[] listSB_SDSNBA105030 {
            get {
                return this.listSB_SDSNBA105030Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105030Field, value) != true)) {
                    this.listSB_SDSNBA105030Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105030");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105040Entity[] listSB_SDSNBA105040 {
            get {
                return this.listSB_SDSNBA105040Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105040Field, value) != true)) {
                    this.listSB_SDSNBA105040Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105040");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105050Entity[] listSB_SDSNBA105050 {
            get {
                return this.listSB_SDSNBA105050Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105050Field, value) != true)) {
                    this.listSB_SDSNBA105050Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105050");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105060Entity[] listSB_SDSNBA105060 {
            get {
                return this.listSB_SDSNBA105060Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105060Field, value) != true)) {
                    this.listSB_SDSNBA105060Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105060");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105070Entity[] listSB_SDSNBA105070 {
            get {
                return this.listSB_SDSNBA105070Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105070Field, value) != true)) {
                    this.listSB_SDSNBA105070Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105070");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105070MXEntity[] listSB_SDSNBA105070MX {
            get {
                return this.listSB_SDSNBA105070MXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105070MXField, value) != true)) {
                    this.listSB_SDSNBA105070MXField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105070MX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105080Entity[] listSB_SDSNBA105080 {
            get {
                return this.listSB_SDSNBA105080Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105080Field, value) != true)) {
                    this.listSB_SDSNBA105080Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105080");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105090Entity[] listSB_SDSNBA105090 {
            get {
                return this.listSB_SDSNBA105090Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105090Field, value) != true)) {
                    this.listSB_SDSNBA105090Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105090");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105091MX1Entity[] listSB_SDSNBA105091MX1 {
            get {
                return this.listSB_SDSNBA105091MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105091MX1Field, value) != true)) {
                    this.listSB_SDSNBA105091MX1Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105091MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105091MX2Entity[] listSB_SDSNBA105091MX2 {
            get {
                return this.listSB_SDSNBA105091MX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105091MX2Field, value) != true)) {
                    this.listSB_SDSNBA105091MX2Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105091MX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105091MX3Entity[] listSB_SDSNBA105091MX3 {
            get {
                return this.listSB_SDSNBA105091MX3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105091MX3Field, value) != true)) {
                    this.listSB_SDSNBA105091MX3Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105091MX3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105091MX4Entity[] listSB_SDSNBA105091MX4 {
            get {
                return this.listSB_SDSNBA105091MX4Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105091MX4Field, value) != true)) {
                    this.listSB_SDSNBA105091MX4Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105091MX4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105091MX5Entity[] listSB_SDSNBA105091MX5 {
            get {
                return this.listSB_SDSNBA105091MX5Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105091MX5Field, value) != true)) {
                    this.listSB_SDSNBA105091MX5Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105091MX5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105100Entity[] listSB_SDSNBA105100 {
            get {
                return this.listSB_SDSNBA105100Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105100Field, value) != true)) {
                    this.listSB_SDSNBA105100Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105100");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105110Entity[] listSB_SDSNBA105110 {
            get {
                return this.listSB_SDSNBA105110Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105110Field, value) != true)) {
                    this.listSB_SDSNBA105110Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105110");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA105120Entity[] listSB_SDSNBA105120 {
            get {
                return this.listSB_SDSNBA105120Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA105120Field, value) != true)) {
                    this.listSB_SDSNBA105120Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA105120");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA106000Entity[] listSB_SDSNBA106000 {
            get {
                return this.listSB_SDSNBA106000Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA106000Field, value) != true)) {
                    this.listSB_SDSNBA106000Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA106000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA107010Entity[] listSB_SDSNBA107010 {
            get {
                return this.listSB_SDSNBA107010Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA107010Field, value) != true)) {
                    this.listSB_SDSNBA107010Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA107010");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA107011Entity[] listSB_SDSNBA107011 {
            get {
                return this.listSB_SDSNBA107011Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA107011Field, value) != true)) {
                    this.listSB_SDSNBA107011Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA107011");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA107012Entity[] listSB_SDSNBA107012 {
            get {
                return this.listSB_SDSNBA107012Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA107012Field, value) != true)) {
                    this.listSB_SDSNBA107012Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA107012");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA107013Entity[] listSB_SDSNBA107013 {
            get {
                return this.listSB_SDSNBA107013Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA107013Field, value) != true)) {
                    this.listSB_SDSNBA107013Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA107013");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA107014Entity[] listSB_SDSNBA107014 {
            get {
                return this.listSB_SDSNBA107014Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA107014Field, value) != true)) {
                    this.listSB_SDSNBA107014Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA107014");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA107020Entity[] listSB_SDSNBA107020 {
            get {
                return this.listSB_SDSNBA107020Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA107020Field, value) != true)) {
                    this.listSB_SDSNBA107020Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA107020");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA107030Entity[] listSB_SDSNBA107030 {
            get {
                return this.listSB_SDSNBA107030Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA107030Field, value) != true)) {
                    this.listSB_SDSNBA107030Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA107030");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA107040Entity[] listSB_SDSNBA107040 {
            get {
                return this.listSB_SDSNBA107040Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA107040Field, value) != true)) {
                    this.listSB_SDSNBA107040Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA107040");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA107041BTEntity[] listSB_SDSNBA107041BT {
            get {
                return this.listSB_SDSNBA107041BTField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA107041BTField, value) != true)) {
                    this.listSB_SDSNBA107041BTField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA107041BT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA107041MXEntity[] listSB_SDSNBA107041MX {
            get {
                return this.listSB_SDSNBA107041MXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA107041MXField, value) != true)) {
                    this.listSB_SDSNBA107041MXField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA107041MX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA107042BTEntity[] listSB_SDSNBA107042BT {
            get {
                return this.listSB_SDSNBA107042BTField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA107042BTField, value) != true)) {
                    this.listSB_SDSNBA107042BTField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA107042BT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA107042MXEntity[] listSB_SDSNBA107042MX {
            get {
                return this.listSB_SDSNBA107042MXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA107042MXField, value) != true)) {
                    this.listSB_SDSNBA107042MXField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA107042MX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA107050Entity[] listSB_SDSNBA107050 {
            get {
                return this.listSB_SDSNBA107050Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA107050Field, value) != true)) {
                    this.listSB_SDSNBA107050Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA107050");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA108000Entity[] listSB_SDSNBA108000 {
            get {
                return this.listSB_SDSNBA108000Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA108000Field, value) != true)) {
                    this.listSB_SDSNBA108000Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA108000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA108010Entity[] listSB_SDSNBA108010 {
            get {
                return this.listSB_SDSNBA108010Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA108010Field, value) != true)) {
                    this.listSB_SDSNBA108010Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA108010");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA108020Entity[] listSB_SDSNBA108020 {
            get {
                return this.listSB_SDSNBA108020Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA108020Field, value) != true)) {
                    this.listSB_SDSNBA108020Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA108020");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA108030Entity[] listSB_SDSNBA108030 {
            get {
                return this.listSB_SDSNBA108030Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA108030Field, value) != true)) {
                    this.listSB_SDSNBA108030Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA108030");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA109000Entity[] listSB_SDSNBA109000 {
            get {
                return this.listSB_SDSNBA109000Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA109000Field, value) != true)) {
                    this.listSB_SDSNBA109000Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA109000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA109010BTEntity[] listSB_SDSNBA109010BT {
            get {
                return this.listSB_SDSNBA109010BTField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA109010BTField, value) != true)) {
                    this.listSB_SDSNBA109010BTField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA109010BT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA109010MXEntity[] listSB_SDSNBA109010MX {
            get {
                return this.listSB_SDSNBA109010MXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA109010MXField, value) != true)) {
                    this.listSB_SDSNBA109010MXField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA109010MX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBAHZNSYBAYHXXQDEntity[] listSB_SDSNBAHZNSYBAYHXXQD {
            get {
                return this.listSB_SDSNBAHZNSYBAYHXXQDField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBAHZNSYBAYHXXQDField, value) != true)) {
                    this.listSB_SDSNBAHZNSYBAYHXXQDField = value;
                    this.RaisePropertyChanged("listSB_SDSNBAHZNSYBAYHXXQD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBAHZNSYBAYHXXQDBTEntity[] listSB_SDSNBAHZNSYBAYHXXQDBT {
            get {
                return this.listSB_SDSNBAHZNSYBAYHXXQDBTField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBAHZNSYBAYHXXQDBTField, value) != true)) {
                    this.listSB_SDSNBAHZNSYBAYHXXQDBTField = value;
                    this.RaisePropertyChanged("listSB_SDSNBAHZNSYBAYHXXQDBT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_CLBGEntity[] listSB_SDSNBA_CZ_CLBG {
            get {
                return this.listSB_SDSNBA_CZ_CLBGField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_CLBGField, value) != true)) {
                    this.listSB_SDSNBA_CZ_CLBGField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_CLBG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_GQSG_BTEntity[] listSB_SDSNBA_CZ_GQSG_BT {
            get {
                return this.listSB_SDSNBA_CZ_GQSG_BTField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_GQSG_BTField, value) != true)) {
                    this.listSB_SDSNBA_CZ_GQSG_BTField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_GQSG_BT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_GQSG_GQSGEntity[] listSB_SDSNBA_CZ_GQSG_GQSG {
            get {
                return this.listSB_SDSNBA_CZ_GQSG_GQSGField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_GQSG_GQSGField, value) != true)) {
                    this.listSB_SDSNBA_CZ_GQSG_GQSGField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_GQSG_GQSG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_GQSG_GQSGEntity[] listSB_SDSNBA_CZ_GQSG_GQSG1 {
            get {
                return this.listSB_SDSNBA_CZ_GQSG_GQSG1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_GQSG_GQSG1Field, value) != true)) {
                    this.listSB_SDSNBA_CZ_GQSG_GQSG1Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_GQSG_GQSG1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_GQSG_GQZCEntity[] listSB_SDSNBA_CZ_GQSG_GQZC {
            get {
                return this.listSB_SDSNBA_CZ_GQSG_GQZCField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_GQSG_GQZCField, value) != true)) {
                    this.listSB_SDSNBA_CZ_GQSG_GQZCField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_GQSG_GQZC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_GQSG_XMMXEntity[] listSB_SDSNBA_CZ_GQSG_XMMX {
            get {
                return this.listSB_SDSNBA_CZ_GQSG_XMMXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_GQSG_XMMXField, value) != true)) {
                    this.listSB_SDSNBA_CZ_GQSG_XMMXField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_GQSG_XMMX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_QYFL_BFLEntity[] listSB_SDSNBA_CZ_QYFL_BFL {
            get {
                return this.listSB_SDSNBA_CZ_QYFL_BFLField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_QYFL_BFLField, value) != true)) {
                    this.listSB_SDSNBA_CZ_QYFL_BFLField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_QYFL_BFL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_QYFL_BTEntity[] listSB_SDSNBA_CZ_QYFL_BT {
            get {
                return this.listSB_SDSNBA_CZ_QYFL_BTField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_QYFL_BTField, value) != true)) {
                    this.listSB_SDSNBA_CZ_QYFL_BTField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_QYFL_BT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_QYFL_FLXXEntity[] listSB_SDSNBA_CZ_QYFL_FLXX {
            get {
                return this.listSB_SDSNBA_CZ_QYFL_FLXXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_QYFL_FLXXField, value) != true)) {
                    this.listSB_SDSNBA_CZ_QYFL_FLXXField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_QYFL_FLXX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_QYFL_GDXXEntity[] listSB_SDSNBA_CZ_QYFL_GDXX {
            get {
                return this.listSB_SDSNBA_CZ_QYFL_GDXXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_QYFL_GDXXField, value) != true)) {
                    this.listSB_SDSNBA_CZ_QYFL_GDXXField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_QYFL_GDXX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_QYFL_QYXXEntity[] listSB_SDSNBA_CZ_QYFL_QYXX {
            get {
                return this.listSB_SDSNBA_CZ_QYFL_QYXXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_QYFL_QYXXField, value) != true)) {
                    this.listSB_SDSNBA_CZ_QYFL_QYXXField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_QYFL_QYXX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_QYHB_BTEntity[] listSB_SDSNBA_CZ_QYHB_BT {
            get {
                return this.listSB_SDSNBA_CZ_QYHB_BTField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_QYHB_BTField, value) != true)) {
                    this.listSB_SDSNBA_CZ_QYHB_BTField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_QYHB_BT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_QYHB_GDXXEntity[] listSB_SDSNBA_CZ_QYHB_GDXX {
            get {
                return this.listSB_SDSNBA_CZ_QYHB_GDXXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_QYHB_GDXXField, value) != true)) {
                    this.listSB_SDSNBA_CZ_QYHB_GDXXField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_QYHB_GDXX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_QYHB_GQZCEntity[] listSB_SDSNBA_CZ_QYHB_GQZC {
            get {
                return this.listSB_SDSNBA_CZ_QYHB_GQZCField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_QYHB_GQZCField, value) != true)) {
                    this.listSB_SDSNBA_CZ_QYHB_GQZCField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_QYHB_GQZC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_QYHB_QYXXEntity[] listSB_SDSNBA_CZ_QYHB_QYXX {
            get {
                return this.listSB_SDSNBA_CZ_QYHB_QYXXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_QYHB_QYXXField, value) != true)) {
                    this.listSB_SDSNBA_CZ_QYHB_QYXXField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_QYHB_QYXX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_TZMXBEntity[] listSB_SDSNBA_CZ_TZMXB {
            get {
                return this.listSB_SDSNBA_CZ_TZMXBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_TZMXBField, value) != true)) {
                    this.listSB_SDSNBA_CZ_TZMXBField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_TZMXB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_ZCHZ_BTEntity[] listSB_SDSNBA_CZ_ZCHZ_BT {
            get {
                return this.listSB_SDSNBA_CZ_ZCHZ_BTField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_ZCHZ_BTField, value) != true)) {
                    this.listSB_SDSNBA_CZ_ZCHZ_BTField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_ZCHZ_BT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_ZCHZ_GXEntity[] listSB_SDSNBA_CZ_ZCHZ_GX {
            get {
                return this.listSB_SDSNBA_CZ_ZCHZ_GXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_ZCHZ_GXField, value) != true)) {
                    this.listSB_SDSNBA_CZ_ZCHZ_GXField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_ZCHZ_GX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_ZCHZ_KJCLEntity[] listSB_SDSNBA_CZ_ZCHZ_KJCL {
            get {
                return this.listSB_SDSNBA_CZ_ZCHZ_KJCLField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_ZCHZ_KJCLField, value) != true)) {
                    this.listSB_SDSNBA_CZ_ZCHZ_KJCLField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_ZCHZ_KJCL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_ZCSG_BTEntity[] listSB_SDSNBA_CZ_ZCSG_BT {
            get {
                return this.listSB_SDSNBA_CZ_ZCSG_BTField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_ZCSG_BTField, value) != true)) {
                    this.listSB_SDSNBA_CZ_ZCSG_BTField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_ZCSG_BT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_ZCSG_MXEntity[] listSB_SDSNBA_CZ_ZCSG_MX {
            get {
                return this.listSB_SDSNBA_CZ_ZCSG_MXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_ZCSG_MXField, value) != true)) {
                    this.listSB_SDSNBA_CZ_ZCSG_MXField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_ZCSG_MX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_ZCSG_SREntity[] listSB_SDSNBA_CZ_ZCSG_SR {
            get {
                return this.listSB_SDSNBA_CZ_ZCSG_SRField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_ZCSG_SRField, value) != true)) {
                    this.listSB_SDSNBA_CZ_ZCSG_SRField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_ZCSG_SR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_ZCSG_SREntity[] listSB_SDSNBA_CZ_ZCSG_SR1 {
            get {
                return this.listSB_SDSNBA_CZ_ZCSG_SR1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_ZCSG_SR1Field, value) != true)) {
                    this.listSB_SDSNBA_CZ_ZCSG_SR1Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_ZCSG_SR1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_ZCSG_XMEntity[] listSB_SDSNBA_CZ_ZCSG_XM {
            get {
                return this.listSB_SDSNBA_CZ_ZCSG_XMField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_ZCSG_XMField, value) != true)) {
                    this.listSB_SDSNBA_CZ_ZCSG_XMField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_ZCSG_XM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_ZCSG_ZREntity[] listSB_SDSNBA_CZ_ZCSG_ZR {
            get {
                return this.listSB_SDSNBA_CZ_ZCSG_ZRField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_ZCSG_ZRField, value) != true)) {
                    this.listSB_SDSNBA_CZ_ZCSG_ZRField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_ZCSG_ZR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_ZWCZ_BTEntity[] listSB_SDSNBA_CZ_ZWCZ_BT {
            get {
                return this.listSB_SDSNBA_CZ_ZWCZ_BTField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_ZWCZ_BTField, value) != true)) {
                    this.listSB_SDSNBA_CZ_ZWCZ_BTField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_ZWCZ_BT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_ZWCZ_MXEntity[] listSB_SDSNBA_CZ_ZWCZ_MX {
            get {
                return this.listSB_SDSNBA_CZ_ZWCZ_MXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_ZWCZ_MXField, value) != true)) {
                    this.listSB_SDSNBA_CZ_ZWCZ_MXField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_ZWCZ_MX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_ZWCZ_WQEntity[] listSB_SDSNBA_CZ_ZWCZ_WQ {
            get {
                return this.listSB_SDSNBA_CZ_ZWCZ_WQField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_CZ_ZWCZ_WQField, value) != true)) {
                    this.listSB_SDSNBA_CZ_ZWCZ_WQField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_CZ_ZWCZ_WQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity[] listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB {
            get {
                return this.listSB_SDSNBA_YFXMKJKCYJKFFYQKGJBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_YFXMKJKCYJKFFYQKGJBField, value) != true)) {
                    this.listSB_SDSNBA_YFXMKJKCYJKFFYQKGJBField = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity[] listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB2 {
            get {
                return this.listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB2Field, value) != true)) {
                    this.listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB2Field = value;
                    this.RaisePropertyChanged("listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SDSNBA_CZ_GQSG_ZREntity[] listSSB_SDSNBA_CZ_GQSG_ZR {
            get {
                return this.listSSB_SDSNBA_CZ_GQSG_ZRField;
            }
            set {
                if ((object.ReferenceEquals(this.listSSB_SDSNBA_CZ_GQSG_ZRField, value) != true)) {
                    this.listSSB_SDSNBA_CZ_GQSG_ZRField = value;
                    this.RaisePropertyChanged("listSSB_SDSNBA_CZ_GQSG_ZR");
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
        public SB_SDSNBABTEntity sb_sdsnbabtEntity {
            get {
                return this.sb_sdsnbabtEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sdsnbabtEntityField, value) != true)) {
                    this.sb_sdsnbabtEntityField = value;
                    this.RaisePropertyChanged("sb_sdsnbabtEntity");
                }
            }
        }
    }
}
