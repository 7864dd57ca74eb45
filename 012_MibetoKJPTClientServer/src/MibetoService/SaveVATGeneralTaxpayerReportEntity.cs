namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveVATGeneralTaxpayerReportEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SaveVATGeneralTaxpayerReportEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[] ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSSBFB5Entity[] ListSB_YBNSR_ZZSSBFB5EntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSSBTLJSJJNSSBBEntity[] ListSB_YBNSR_ZZSSBTLJSJJNSSBBEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSSBZZSYJSKBEntity[] ListSB_YBNSR_ZZSSBZZSYJSKBEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSGJBEntity[] ListSB_YBNSR_ZZS_FPGJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_HZNS_ZJGXXEntity[] ListSB_YBNSR_ZZS_HZNS_ZJGXXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_YGZSFFXCSMXBEntity[] ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_DLQY_CDD_BTEntity SB_YBNSR_ZZS_DLQY_CDD_BTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_BFCPXSTJBEntity[] listSB_YBNSR_BFCPXSTJBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSCPYGXCQKMXBEntity[] listSB_YBNSR_ZZSCPYGXCQKMXBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSDXQYFZJG_MX1Entity[] listSB_YBNSR_ZZSDXQYFZJG_MX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSDXQYFZJG_MX2Entity[] listSB_YBNSR_ZZSDXQYFZJG_MX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSHGWSPZDKQDEntity[] listSB_YBNSR_ZZSHGWSPZDKQDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSHZNSQY_FZJGXXEntity[] listSB_YBNSR_ZZSHZNSQY_FZJGXXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSJMSSBMXB_MX1Entity[] listSB_YBNSR_ZZSJMSSBMXB_MX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSJMSSBMXB_MX2Entity[] listSB_YBNSR_ZZSJMSSBMXB_MX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSJMSSBMXB_MX3Entity[] listSB_YBNSR_ZZSJMSSBMXB_MX3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSSBFB1Entity[] listSB_YBNSR_ZZSSBFB1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSSBFB201Entity[] listSB_YBNSR_ZZSSBFB201Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSSBFB202Entity[] listSB_YBNSR_ZZSSBFB202Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSSBFB203Entity[] listSB_YBNSR_ZZSSBFB203Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSSBFB204Entity[] listSB_YBNSR_ZZSSBFB204Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSSBFB3Entity[] listSB_YBNSR_ZZSSBFB3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSSBFB4Entity[] listSB_YBNSR_ZZSSBFB4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSSBGDZCEntity[] listSB_YBNSR_ZZSSBGDZCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSSBZBEntity[] listSB_YBNSR_ZZSSBZBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSYNSEDJQD01Entity[] listSB_YBNSR_ZZSYNSEDJQD01Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSYNSEDJQD02Entity[] listSB_YBNSR_ZZSYNSEDJQD02Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSYSFPDKQDEntity[] listSB_YBNSR_ZZSYSFPDKQDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_DLQY_CDD_MX1Entity[] listSB_YBNSR_ZZS_DLQY_CDD_MX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_DLQY_CDD_MX2Entity[] listSB_YBNSR_ZZS_DLQY_CDD_MX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_DLQY_CDD_MX3Entity[] listSB_YBNSR_ZZS_DLQY_CDD_MX3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity[] listSB_YBNSR_ZZS_HKQY_XXCDD_MX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity[] listSB_YBNSR_ZZS_HKQY_XXCDD_MX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_HZTYCDD_MX1Entity[] listSB_YBNSR_ZZS_HZTYCDD_MX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_HZTYCDD_MX2Entity[] listSB_YBNSR_ZZS_HZTYCDD_MX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_NCPFB1Entity[] listSB_YBNSR_ZZS_NCPFB1EntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_NCPFB2Entity[] listSB_YBNSR_ZZS_NCPFB2EntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_NCPFB3Entity[] listSB_YBNSR_ZZS_NCPFB3EntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_NCPFB4Entity[] listSB_YBNSR_ZZS_NCPFB4EntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_NCPFB5Entity[] listSB_YBNSR_ZZS_NCPFB5EntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity[] listSB_YBNSR_ZZS_TLQY_XXCDD_MX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity[] listSB_YBNSR_ZZS_TLQY_XXCDD_MX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity[] listSB_YBNSR_ZZS_YZQY_XXCDD_MX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity[] listSB_YBNSR_ZZS_YZQY_XXCDD_MX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity sb_sbjlbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSHZNSQY_ZJGXXEntity sb_ybnsr_ZZSHZNSQY_ZJGXXEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSSBBTEntity sb_ybnsr_zzssbbtEntityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[] ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity {
            get {
                return this.ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntityField, value) != true)) {
                    this.ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntityField = value;
                    this.RaisePropertyChanged("ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSSBFB5Entity[] ListSB_YBNSR_ZZSSBFB5Entity {
            get {
                return this.ListSB_YBNSR_ZZSSBFB5EntityField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_YBNSR_ZZSSBFB5EntityField, value) != true)) {
                    this.ListSB_YBNSR_ZZSSBFB5EntityField = value;
                    this.RaisePropertyChanged("ListSB_YBNSR_ZZSSBFB5Entity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSSBTLJSJJNSSBBEntity[] ListSB_YBNSR_ZZSSBTLJSJJNSSBBEntity {
            get {
                return this.ListSB_YBNSR_ZZSSBTLJSJJNSSBBEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_YBNSR_ZZSSBTLJSJJNSSBBEntityField, value) != true)) {
                    this.ListSB_YBNSR_ZZSSBTLJSJJNSSBBEntityField = value;
                    this.RaisePropertyChanged("ListSB_YBNSR_ZZSSBTLJSJJNSSBBEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSSBZZSYJSKBEntity[] ListSB_YBNSR_ZZSSBZZSYJSKBEntity {
            get {
                return this.ListSB_YBNSR_ZZSSBZZSYJSKBEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_YBNSR_ZZSSBZZSYJSKBEntityField, value) != true)) {
                    this.ListSB_YBNSR_ZZSSBZZSYJSKBEntityField = value;
                    this.RaisePropertyChanged("ListSB_YBNSR_ZZSSBZZSYJSKBEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSGJBEntity[] ListSB_YBNSR_ZZS_FPGJ {
            get {
                return this.ListSB_YBNSR_ZZS_FPGJField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_YBNSR_ZZS_FPGJField, value) != true)) {
                    this.ListSB_YBNSR_ZZS_FPGJField = value;
                    this.RaisePropertyChanged("ListSB_YBNSR_ZZS_FPGJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_HZNS_ZJGXXEntity[] ListSB_YBNSR_ZZS_HZNS_ZJGXX {
            get {
                return this.ListSB_YBNSR_ZZS_HZNS_ZJGXXField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_YBNSR_ZZS_HZNS_ZJGXXField, value) != true)) {
                    this.ListSB_YBNSR_ZZS_HZNS_ZJGXXField = value;
                    this.RaisePropertyChanged("ListSB_YBNSR_ZZS_HZNS_ZJGXX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_YGZSFFXCSMXBEntity[] ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity {
            get {
                return this.ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntityField, value) != true)) {
                    this.ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntityField = value;
                    this.RaisePropertyChanged("ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_DLQY_CDD_BTEntity SB_YBNSR_ZZS_DLQY_CDD_BT {
            get {
                return this.SB_YBNSR_ZZS_DLQY_CDD_BTField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_YBNSR_ZZS_DLQY_CDD_BTField, value) != true)) {
                    this.SB_YBNSR_ZZS_DLQY_CDD_BTField = value;
                    this.RaisePropertyChanged("SB_YBNSR_ZZS_DLQY_CDD_BT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_BFCPXSTJBEntity[] listSB_YBNSR_BFCPXSTJB {
            get {
                return this.listSB_YBNSR_BFCPXSTJBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_BFCPXSTJBField, value) != true)) {
                    this.listSB_YBNSR_BFCPXSTJBField = value;
                    this.RaisePropertyChanged("listSB_YBNSR_BFCPXSTJB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSCPYGXCQKMXBEntity[] listSB_YBNSR_ZZSCPYGXCQKMXB {
            get {
                return this.listSB_YBNSR_ZZSCPYGXCQKMXBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSCPYGXCQKMXBField, value) != true)) {
                    this.listSB_YBNSR_ZZSCPYGXCQKMXBField = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSCPYGXCQKMXB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSDXQYFZJG_MX1Entity[] listSB_YBNSR_ZZSDXQYFZJG_MX1 {
            get {
                return this.listSB_YBNSR_ZZSDXQYFZJG_MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSDXQYFZJG_MX1Field, value) != true)) {
                    this.listSB_YBNSR_ZZSDXQYFZJG_MX1Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSDXQYFZJG_MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSDXQYFZJG_MX2Entity[] listSB_YBNSR_ZZSDXQYFZJG_MX2 {
            get {
                return this.listSB_YBNSR_ZZSDXQYFZJG_MX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSDXQYFZJG_MX2Field, value) != true)) {
                    this.listSB_YBNSR_ZZSDXQYFZJG_MX2Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSDXQYFZJG_MX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSHGWSPZDKQDEntity[] listSB_YBNSR_ZZSHGWSPZDKQD {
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
        public SB_YBNSR_ZZSHZNSQY_FZJGXXEntity[] listSB_YBNSR_ZZSHZNSQY_FZJGXX {
            get {
                return this.listSB_YBNSR_ZZSHZNSQY_FZJGXXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSHZNSQY_FZJGXXField, value) != true)) {
                    this.listSB_YBNSR_ZZSHZNSQY_FZJGXXField = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSHZNSQY_FZJGXX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSJMSSBMXB_MX1Entity[] listSB_YBNSR_ZZSJMSSBMXB_MX1 {
            get {
                return this.listSB_YBNSR_ZZSJMSSBMXB_MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSJMSSBMXB_MX1Field, value) != true)) {
                    this.listSB_YBNSR_ZZSJMSSBMXB_MX1Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSJMSSBMXB_MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSJMSSBMXB_MX2Entity[] listSB_YBNSR_ZZSJMSSBMXB_MX2 {
            get {
                return this.listSB_YBNSR_ZZSJMSSBMXB_MX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSJMSSBMXB_MX2Field, value) != true)) {
                    this.listSB_YBNSR_ZZSJMSSBMXB_MX2Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSJMSSBMXB_MX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSJMSSBMXB_MX3Entity[] listSB_YBNSR_ZZSJMSSBMXB_MX3 {
            get {
                return this.listSB_YBNSR_ZZSJMSSBMXB_MX3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSJMSSBMXB_MX3Field, value) != true)) {
                    this.listSB_YBNSR_ZZSJMSSBMXB_MX3Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSJMSSBMXB_MX3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSSBFB1Entity[] listSB_YBNSR_ZZSSBFB1 {
            get {
                return this.listSB_YBNSR_ZZSSBFB1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSSBFB1Field, value) != true)) {
                    this.listSB_YBNSR_ZZSSBFB1Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSSBFB1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSSBFB201Entity[] listSB_YBNSR_ZZSSBFB201 {
            get {
                return this.listSB_YBNSR_ZZSSBFB201Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSSBFB201Field, value) != true)) {
                    this.listSB_YBNSR_ZZSSBFB201Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSSBFB201");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSSBFB202Entity[] listSB_YBNSR_ZZSSBFB202 {
            get {
                return this.listSB_YBNSR_ZZSSBFB202Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSSBFB202Field, value) != true)) {
                    this.listSB_YBNSR_ZZSSBFB202Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSSBFB202");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSSBFB203Entity[] listSB_YBNSR_ZZSSBFB203 {
            get {
                return this.listSB_YBNSR_ZZSSBFB203Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSSBFB203Field, value) != true)) {
                    this.listSB_YBNSR_ZZSSBFB203Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSSBFB203");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSSBFB204Entity[] listSB_YBNSR_ZZSSBFB204 {
            get {
                return this.listSB_YBNSR_ZZSSBFB204Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSSBFB204Field, value) != true)) {
                    this.listSB_YBNSR_ZZSSBFB204Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSSBFB204");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSSBFB3Entity[] listSB_YBNSR_ZZSSBFB3 {
            get {
                return this.listSB_YBNSR_ZZSSBFB3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSSBFB3Field, value) != true)) {
                    this.listSB_YBNSR_ZZSSBFB3Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSSBFB3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSSBFB4Entity[] listSB_YBNSR_ZZSSBFB4 {
            get {
                return this.listSB_YBNSR_ZZSSBFB4Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSSBFB4Field, value) != true)) {
                    this.listSB_YBNSR_ZZSSBFB4Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSSBFB4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSSBGDZCEntity[] listSB_YBNSR_ZZSSBGDZC {
            get {
                return this.listSB_YBNSR_ZZSSBGDZCField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSSBGDZCField, value) != true)) {
                    this.listSB_YBNSR_ZZSSBGDZCField = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSSBGDZC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSSBZBEntity[] listSB_YBNSR_ZZSSBZB {
            get {
                return this.listSB_YBNSR_ZZSSBZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSSBZBField, value) != true)) {
                    this.listSB_YBNSR_ZZSSBZBField = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSSBZB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSYNSEDJQD01Entity[] listSB_YBNSR_ZZSYNSEDJQD01 {
            get {
                return this.listSB_YBNSR_ZZSYNSEDJQD01Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSYNSEDJQD01Field, value) != true)) {
                    this.listSB_YBNSR_ZZSYNSEDJQD01Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSYNSEDJQD01");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSYNSEDJQD02Entity[] listSB_YBNSR_ZZSYNSEDJQD02 {
            get {
                return this.listSB_YBNSR_ZZSYNSEDJQD02Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSYNSEDJQD02Field, value) != true)) {
                    this.listSB_YBNSR_ZZSYNSEDJQD02Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSYNSEDJQD02");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSYSFPDKQDEntity[] listSB_YBNSR_ZZSYSFPDKQD {
            get {
                return this.listSB_YBNSR_ZZSYSFPDKQDField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSYSFPDKQDField, value) != true)) {
                    this.listSB_YBNSR_ZZSYSFPDKQDField = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSYSFPDKQD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_DLQY_CDD_MX1Entity[] listSB_YBNSR_ZZS_DLQY_CDD_MX1 {
            get {
                return this.listSB_YBNSR_ZZS_DLQY_CDD_MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_DLQY_CDD_MX1Field, value) != true)) {
                    this.listSB_YBNSR_ZZS_DLQY_CDD_MX1Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_DLQY_CDD_MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_DLQY_CDD_MX2Entity[] listSB_YBNSR_ZZS_DLQY_CDD_MX2 {
            get {
                return this.listSB_YBNSR_ZZS_DLQY_CDD_MX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_DLQY_CDD_MX2Field, value) != true)) {
                    this.listSB_YBNSR_ZZS_DLQY_CDD_MX2Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_DLQY_CDD_MX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_DLQY_CDD_MX3Entity[] listSB_YBNSR_ZZS_DLQY_CDD_MX3 {
            get {
                return this.listSB_YBNSR_ZZS_DLQY_CDD_MX3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_DLQY_CDD_MX3Field, value) != true)) {
                    this.listSB_YBNSR_ZZS_DLQY_CDD_MX3Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_DLQY_CDD_MX3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity[] listSB_YBNSR_ZZS_HKQY_XXCDD_MX1 {
            get {
                return this.listSB_YBNSR_ZZS_HKQY_XXCDD_MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_HKQY_XXCDD_MX1Field, value) != true)) {
                    this.listSB_YBNSR_ZZS_HKQY_XXCDD_MX1Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_HKQY_XXCDD_MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity[] listSB_YBNSR_ZZS_HKQY_XXCDD_MX2 {
            get {
                return this.listSB_YBNSR_ZZS_HKQY_XXCDD_MX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_HKQY_XXCDD_MX2Field, value) != true)) {
                    this.listSB_YBNSR_ZZS_HKQY_XXCDD_MX2Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_HKQY_XXCDD_MX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_HZTYCDD_MX1Entity[] listSB_YBNSR_ZZS_HZTYCDD_MX1 {
            get {
                return this.listSB_YBNSR_ZZS_HZTYCDD_MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_HZTYCDD_MX1Field, value) != true)) {
                    this.listSB_YBNSR_ZZS_HZTYCDD_MX1Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_HZTYCDD_MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_HZTYCDD_MX2Entity[] listSB_YBNSR_ZZS_HZTYCDD_MX2 {
            get {
                return this.listSB_YBNSR_ZZS_HZTYCDD_MX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_HZTYCDD_MX2Field, value) != true)) {
                    this.listSB_YBNSR_ZZS_HZTYCDD_MX2Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_HZTYCDD_MX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_NCPFB1Entity[] listSB_YBNSR_ZZS_NCPFB1Entity {
            get {
                return this.listSB_YBNSR_ZZS_NCPFB1EntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_NCPFB1EntityField, value) != true)) {
                    this.listSB_YBNSR_ZZS_NCPFB1EntityField = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_NCPFB1Entity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_NCPFB2Entity[] listSB_YBNSR_ZZS_NCPFB2Entity {
            get {
                return this.listSB_YBNSR_ZZS_NCPFB2EntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_NCPFB2EntityField, value) != true)) {
                    this.listSB_YBNSR_ZZS_NCPFB2EntityField = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_NCPFB2Entity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_NCPFB3Entity[] listSB_YBNSR_ZZS_NCPFB3Entity {
            get {
                return this.listSB_YBNSR_ZZS_NCPFB3EntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_NCPFB3EntityField, value) != true)) {
                    this.listSB_YBNSR_ZZS_NCPFB3EntityField = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_NCPFB3Entity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_NCPFB4Entity[] listSB_YBNSR_ZZS_NCPFB4Entity {
            get {
                return this.listSB_YBNSR_ZZS_NCPFB4EntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_NCPFB4EntityField, value) != true)) {
                    this.listSB_YBNSR_ZZS_NCPFB4EntityField = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_NCPFB4Entity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_NCPFB5Entity[] listSB_YBNSR_ZZS_NCPFB5Entity {
            get {
                return this.listSB_YBNSR_ZZS_NCPFB5EntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_NCPFB5EntityField, value) != true)) {
                    this.listSB_YBNSR_ZZS_NCPFB5EntityField = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_NCPFB5Entity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity[] listSB_YBNSR_ZZS_TLQY_XXCDD_MX1 {
            get {
                return this.listSB_YBNSR_ZZS_TLQY_XXCDD_MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_TLQY_XXCDD_MX1Field, value) != true)) {
                    this.listSB_YBNSR_ZZS_TLQY_XXCDD_MX1Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_TLQY_XXCDD_MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity[] listSB_YBNSR_ZZS_TLQY_XXCDD_MX2 {
            get {
                return this.listSB_YBNSR_ZZS_TLQY_XXCDD_MX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_TLQY_XXCDD_MX2Field, value) != true)) {
                    this.listSB_YBNSR_ZZS_TLQY_XXCDD_MX2Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_TLQY_XXCDD_MX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity[] listSB_YBNSR_ZZS_YZQY_XXCDD_MX1 {
            get {
                return this.listSB_YBNSR_ZZS_YZQY_XXCDD_MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_YZQY_XXCDD_MX1Field, value) != true)) {
                    this.listSB_YBNSR_ZZS_YZQY_XXCDD_MX1Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_YZQY_XXCDD_MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity[] listSB_YBNSR_ZZS_YZQY_XXCDD_MX2 {
            get {
                return this.listSB_YBNSR_ZZS_YZQY_XXCDD_MX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZS_YZQY_XXCDD_MX2Field, value) != true)) {
                    this.listSB_YBNSR_ZZS_YZQY_XXCDD_MX2Field = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZS_YZQY_XXCDD_MX2");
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
        public SB_YBNSR_ZZSHZNSQY_ZJGXXEntity sb_ybnsr_ZZSHZNSQY_ZJGXXEntity {
            get {
                return this.sb_ybnsr_ZZSHZNSQY_ZJGXXEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_ybnsr_ZZSHZNSQY_ZJGXXEntityField, value) != true)) {
                    this.sb_ybnsr_ZZSHZNSQY_ZJGXXEntityField = value;
                    this.RaisePropertyChanged("sb_ybnsr_ZZSHZNSQY_ZJGXXEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSSBBTEntity sb_ybnsr_zzssbbtEntity {
            get {
                return this.sb_ybnsr_zzssbbtEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_ybnsr_zzssbbtEntityField, value) != true)) {
                    this.sb_ybnsr_zzssbbtEntityField = value;
                    this.RaisePropertyChanged("sb_ybnsr_zzssbbtEntity");
                }
            }
        }
    }
}
