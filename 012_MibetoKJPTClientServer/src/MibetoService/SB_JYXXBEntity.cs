namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JYXXBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_JYXXBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_GNZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_GZZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JDSZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JYXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QZBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXH {
            get {
                return this.BBXHField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXHField, value) != true)) {
                    this.BBXHField = value;
                    this.RaisePropertyChanged("BBXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BM {
            get {
                return this.BMField;
            }
            set {
                if ((object.ReferenceEquals(this.BMField, value) != true)) {
                    this.BMField = value;
                    this.RaisePropertyChanged("BM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY1 {
            get {
                return this.BY1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY1Field, value) != true)) {
                    this.BY1Field = value;
                    this.RaisePropertyChanged("BY1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY2 {
            get {
                return this.BY2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY2Field, value) != true)) {
                    this.BY2Field = value;
                    this.RaisePropertyChanged("BY2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_GNZJ {
            get {
                return this.F_GNZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_GNZJField, value) != true)) {
                    this.F_GNZJField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_GZZJ {
            get {
                return this.F_GZZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_GZZJField, value) != true)) {
                    this.F_GZZJField = value;
                    this.RaisePropertyChanged("F_GZZJ");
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
        public string GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                if ((object.ReferenceEquals(this.GXSJField, value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JDSZ {
            get {
                return this.JDSZField;
            }
            set {
                if ((object.ReferenceEquals(this.JDSZField, value) != true)) {
                    this.JDSZField = value;
                    this.RaisePropertyChanged("JDSZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JYXH {
            get {
                return this.JYXHField;
            }
            set {
                if ((object.ReferenceEquals(this.JYXHField, value) != true)) {
                    this.JYXHField = value;
                    this.RaisePropertyChanged("JYXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LX {
            get {
                return this.LXField;
            }
            set {
                if ((object.ReferenceEquals(this.LXField, value) != true)) {
                    this.LXField = value;
                    this.RaisePropertyChanged("LX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NR {
            get {
                return this.NRField;
            }
            set {
                if ((object.ReferenceEquals(this.NRField, value) != true)) {
                    this.NRField = value;
                    this.RaisePropertyChanged("NR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYBZ {
            get {
                return this.QYBZField;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZField, value) != true)) {
                    this.QYBZField = value;
                    this.RaisePropertyChanged("QYBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QZ {
            get {
                return this.QZField;
            }
            set {
                if ((object.ReferenceEquals(this.QZField, value) != true)) {
                    this.QZField = value;
                    this.RaisePropertyChanged("QZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QZBZ {
            get {
                return this.QZBZField;
            }
            set {
                if ((object.ReferenceEquals(this.QZBZField, value) != true)) {
                    this.QZBZField = value;
                    this.RaisePropertyChanged("QZBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
