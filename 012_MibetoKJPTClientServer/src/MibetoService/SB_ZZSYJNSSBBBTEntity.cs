namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_ZZSYJNSSBBBTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_ZZSYJNSSBBBTEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_SQZB_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ISYBNSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SKQSRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SKZZRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TBZTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMDZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMMCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CZWDBH {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_SQZB_ZJ {
            get {
                return this.F_SQZB_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_SQZB_ZJField, value) != true)) {
                    this.F_SQZB_ZJField = value;
                    this.RaisePropertyChanged("F_SQZB_ZJ");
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
        public string ISYBNSR {
            get {
                return this.ISYBNSRField;
            }
            set {
                if ((object.ReferenceEquals(this.ISYBNSRField, value) != true)) {
                    this.ISYBNSRField = value;
                    this.RaisePropertyChanged("ISYBNSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NSRMC {
            get {
                return this.NSRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRMCField, value) != true)) {
                    this.NSRMCField = value;
                    this.RaisePropertyChanged("NSRMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NSRSBH {
            get {
                return this.NSRSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRSBHField, value) != true)) {
                    this.NSRSBHField = value;
                    this.RaisePropertyChanged("NSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SKQSRQ {
            get {
                return this.SKQSRQField;
            }
            set {
                if ((this.SKQSRQField.Equals(value) != true)) {
                    this.SKQSRQField = value;
                    this.RaisePropertyChanged("SKQSRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SKZZRQ {
            get {
                return this.SKZZRQField;
            }
            set {
                if ((this.SKZZRQField.Equals(value) != true)) {
                    this.SKZZRQField = value;
                    this.RaisePropertyChanged("SKZZRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TBZT {
            get {
                return this.TBZTField;
            }
            set {
                if ((object.ReferenceEquals(this.TBZTField, value) != true)) {
                    this.TBZTField = value;
                    this.RaisePropertyChanged("TBZT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XMBH {
            get {
                return this.XMBHField;
            }
            set {
                if ((object.ReferenceEquals(this.XMBHField, value) != true)) {
                    this.XMBHField = value;
                    this.RaisePropertyChanged("XMBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XMDZ {
            get {
                return this.XMDZField;
            }
            set {
                if ((object.ReferenceEquals(this.XMDZField, value) != true)) {
                    this.XMDZField = value;
                    this.RaisePropertyChanged("XMDZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XMMC {
            get {
                return this.XMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.XMMCField, value) != true)) {
                    this.XMMCField = value;
                    this.RaisePropertyChanged("XMMC");
                }
            }
        }
    }
}
