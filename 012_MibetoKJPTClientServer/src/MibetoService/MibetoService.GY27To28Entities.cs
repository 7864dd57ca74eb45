namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_27LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_27LEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_GNZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L21Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L22Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L23Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L24Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L25Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L26Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L27Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MBMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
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

        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.L1Field;
            }
            set {
                if ((object.ReferenceEquals(this.L1Field, value) != true)) {
                    this.L1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
        public string L10 {
            get {
                return this.L10Field;
            }
            set {
                if ((object.ReferenceEquals(this.L10Field, value) != true)) {
                    this.L10Field = value;
                    this.RaisePropertyChanged("L10");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
        public string L11 {
            get {
                return this.L11Field;
            }
            set {
                if ((object.ReferenceEquals(this.L11Field, value) != true)) {
                    this.L11Field = value;
                    this.RaisePropertyChanged("L11");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
        public string L12 {
            get {
                return this.L12Field;
            }
            set {
                if ((object.ReferenceEquals(this.L12Field, value) != true)) {
                    this.L12Field = value;
                    this.RaisePropertyChanged("L12");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
        public string L13 {
            get {
                return this.L13Field;
            }
            set {
                if ((object.ReferenceEquals(this.L13Field, value) != true)) {
                    this.L13Field = value;
                    this.RaisePropertyChanged("L13");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
        public string L14 {
            get {
                return this.L14Field;
            }
            set {
                if ((object.ReferenceEquals(this.L14Field, value) != true)) {
                    this.L14Field = value;
                    this.RaisePropertyChanged("L14");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
        public string L15 {
            get {
                return this.L15Field;
            }
            set {
                if ((object.ReferenceEquals(this.L15Field, value) != true)) {
                    this.L15Field = value;
                    this.RaisePropertyChanged("L15");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L16")]
        public string L16 {
            get {
                return this.L16Field;
            }
            set {
                if ((object.ReferenceEquals(this.L16Field, value) != true)) {
                    this.L16Field = value;
                    this.RaisePropertyChanged("L16");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L17")]
        public string L17 {
            get {
                return this.L17Field;
            }
            set {
                if ((object.ReferenceEquals(this.L17Field, value) != true)) {
                    this.L17Field = value;
                    this.RaisePropertyChanged("L17");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L18")]
        public string L18 {
            get {
                return this.L18Field;
            }
            set {
                if ((object.ReferenceEquals(this.L18Field, value) != true)) {
                    this.L18Field = value;
                    this.RaisePropertyChanged("L18");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L19")]
        public string L19 {
            get {
                return this.L19Field;
            }
            set {
                if ((object.ReferenceEquals(this.L19Field, value) != true)) {
                    this.L19Field = value;
                    this.RaisePropertyChanged("L19");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.L2Field;
            }
            set {
                if ((object.ReferenceEquals(this.L2Field, value) != true)) {
                    this.L2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L20")]
        public string L20 {
            get {
                return this.L20Field;
            }
            set {
                if ((object.ReferenceEquals(this.L20Field, value) != true)) {
                    this.L20Field = value;
                    this.RaisePropertyChanged("L20");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L21")]
        public string L21 {
            get {
                return this.L21Field;
            }
            set {
                if ((object.ReferenceEquals(this.L21Field, value) != true)) {
                    this.L21Field = value;
                    this.RaisePropertyChanged("L21");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L22")]
        public string L22 {
            get {
                return this.L22Field;
            }
            set {
                if ((object.ReferenceEquals(this.L22Field, value) != true)) {
                    this.L22Field = value;
                    this.RaisePropertyChanged("L22");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L23")]
        public string L23 {
            get {
                return this.L23Field;
            }
            set {
                if ((object.ReferenceEquals(this.L23Field, value) != true)) {
                    this.L23Field = value;
                    this.RaisePropertyChanged("L23");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L24")]
        public string L24 {
            get {
                return this.L24Field;
            }
            set {
                if ((object.ReferenceEquals(this.L24Field, value) != true)) {
                    this.L24Field = value;
                    this.RaisePropertyChanged("L24");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L25")]
        public string L25 {
            get {
                return this.L25Field;
            }
            set {
                if ((object.ReferenceEquals(this.L25Field, value) != true)) {
                    this.L25Field = value;
                    this.RaisePropertyChanged("L25");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L26")]
        public string L26 {
            get {
                return this.L26Field;
            }
            set {
                if ((object.ReferenceEquals(this.L26Field, value) != true)) {
                    this.L26Field = value;
                    this.RaisePropertyChanged("L26");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L27")]
        public string L27 {
            get {
                return this.L27Field;
            }
            set {
                if ((object.ReferenceEquals(this.L27Field, value) != true)) {
                    this.L27Field = value;
                    this.RaisePropertyChanged("L27");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.L3Field;
            }
            set {
                if ((object.ReferenceEquals(this.L3Field, value) != true)) {
                    this.L3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string L4 {
            get {
                return this.L4Field;
            }
            set {
                if ((object.ReferenceEquals(this.L4Field, value) != true)) {
                    this.L4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string L5 {
            get {
                return this.L5Field;
            }
            set {
                if ((object.ReferenceEquals(this.L5Field, value) != true)) {
                    this.L5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string L6 {
            get {
                return this.L6Field;
            }
            set {
                if ((object.ReferenceEquals(this.L6Field, value) != true)) {
                    this.L6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string L7 {
            get {
                return this.L7Field;
            }
            set {
                if ((object.ReferenceEquals(this.L7Field, value) != true)) {
                    this.L7Field = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string L8 {
            get {
                return this.L8Field;
            }
            set {
                if ((object.ReferenceEquals(this.L8Field, value) != true)) {
                    this.L8Field = value;
                    this.RaisePropertyChanged("L8");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string L9 {
            get {
                return this.L9Field;
            }
            set {
                if ((object.ReferenceEquals(this.L9Field, value) != true)) {
                    this.L9Field = value;
                    this.RaisePropertyChanged("L9");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string MBMC {
            get {
                return this.MBMCField;
            }
            set {
                if ((object.ReferenceEquals(this.MBMCField, value) != true)) {
                    this.MBMCField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_28LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_28LEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_GNZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L21Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L22Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L23Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L24Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L25Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L26Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L27Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L28Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MBMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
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

        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.L1Field;
            }
            set {
                if ((object.ReferenceEquals(this.L1Field, value) != true)) {
                    this.L1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
        public string L10 {
            get {
                return this.L10Field;
            }
            set {
                if ((object.ReferenceEquals(this.L10Field, value) != true)) {
                    this.L10Field = value;
                    this.RaisePropertyChanged("L10");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
        public string L11 {
            get {
                return this.L11Field;
            }
            set {
                if ((object.ReferenceEquals(this.L11Field, value) != true)) {
                    this.L11Field = value;
                    this.RaisePropertyChanged("L11");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
        public string L12 {
            get {
                return this.L12Field;
            }
            set {
                if ((object.ReferenceEquals(this.L12Field, value) != true)) {
                    this.L12Field = value;
                    this.RaisePropertyChanged("L12");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
        public string L13 {
            get {
                return this.L13Field;
            }
            set {
                if ((object.ReferenceEquals(this.L13Field, value) != true)) {
                    this.L13Field = value;
                    this.RaisePropertyChanged("L13");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
        public string L14 {
            get {
                return this.L14Field;
            }
            set {
                if ((object.ReferenceEquals(this.L14Field, value) != true)) {
                    this.L14Field = value;
                    this.RaisePropertyChanged("L14");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
        public string L15 {
            get {
                return this.L15Field;
            }
            set {
                if ((object.ReferenceEquals(this.L15Field, value) != true)) {
                    this.L15Field = value;
                    this.RaisePropertyChanged("L15");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L16")]
        public string L16 {
            get {
                return this.L16Field;
            }
            set {
                if ((object.ReferenceEquals(this.L16Field, value) != true)) {
                    this.L16Field = value;
                    this.RaisePropertyChanged("L16");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L17")]
        public string L17 {
            get {
                return this.L17Field;
            }
            set {
                if ((object.ReferenceEquals(this.L17Field, value) != true)) {
                    this.L17Field = value;
                    this.RaisePropertyChanged("L17");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L18")]
        public string L18 {
            get {
                return this.L18Field;
            }
            set {
                if ((object.ReferenceEquals(this.L18Field, value) != true)) {
                    this.L18Field = value;
                    this.RaisePropertyChanged("L18");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L19")]
        public string L19 {
            get {
                return this.L19Field;
            }
            set {
                if ((object.ReferenceEquals(this.L19Field, value) != true)) {
                    this.L19Field = value;
                    this.RaisePropertyChanged("L19");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.L2Field;
            }
            set {
                if ((object.ReferenceEquals(this.L2Field, value) != true)) {
                    this.L2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L20")]
        public string L20 {
            get {
                return this.L20Field;
            }
            set {
                if ((object.ReferenceEquals(this.L20Field, value) != true)) {
                    this.L20Field = value;
                    this.RaisePropertyChanged("L20");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L21")]
        public string L21 {
            get {
                return this.L21Field;
            }
            set {
                if ((object.ReferenceEquals(this.L21Field, value) != true)) {
                    this.L21Field = value;
                    this.RaisePropertyChanged("L21");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L22")]
        public string L22 {
            get {
                return this.L22Field;
            }
            set {
                if ((object.ReferenceEquals(this.L22Field, value) != true)) {
                    this.L22Field = value;
                    this.RaisePropertyChanged("L22");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L23")]
        public string L23 {
            get {
                return this.L23Field;
            }
            set {
                if ((object.ReferenceEquals(this.L23Field, value) != true)) {
                    this.L23Field = value;
                    this.RaisePropertyChanged("L23");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L24")]
        public string L24 {
            get {
                return this.L24Field;
            }
            set {
                if ((object.ReferenceEquals(this.L24Field, value) != true)) {
                    this.L24Field = value;
                    this.RaisePropertyChanged("L24");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L25")]
        public string L25 {
            get {
                return this.L25Field;
            }
            set {
                if ((object.ReferenceEquals(this.L25Field, value) != true)) {
                    this.L25Field = value;
                    this.RaisePropertyChanged("L25");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L26")]
        public string L26 {
            get {
                return this.L26Field;
            }
            set {
                if ((object.ReferenceEquals(this.L26Field, value) != true)) {
                    this.L26Field = value;
                    this.RaisePropertyChanged("L26");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L27")]
        public string L27 {
            get {
                return this.L27Field;
            }
            set {
                if ((object.ReferenceEquals(this.L27Field, value) != true)) {
                    this.L27Field = value;
                    this.RaisePropertyChanged("L27");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L28")]
        public string L28 {
            get {
                return this.L28Field;
            }
            set {
                if ((object.ReferenceEquals(this.L28Field, value) != true)) {
                    this.L28Field = value;
                    this.RaisePropertyChanged("L28");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.L3Field;
            }
            set {
                if ((object.ReferenceEquals(this.L3Field, value) != true)) {
                    this.L3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string L4 {
            get {
                return this.L4Field;
            }
            set {
                if ((object.ReferenceEquals(this.L4Field, value) != true)) {
                    this.L4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string L5 {
            get {
                return this.L5Field;
            }
            set {
                if ((object.ReferenceEquals(this.L5Field, value) != true)) {
                    this.L5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string L6 {
            get {
                return this.L6Field;
            }
            set {
                if ((object.ReferenceEquals(this.L6Field, value) != true)) {
                    this.L6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string L7 {
            get {
                return this.L7Field;
            }
            set {
                if ((object.ReferenceEquals(this.L7Field, value) != true)) {
                    this.L7Field = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string L8 {
            get {
                return this.L8Field;
            }
            set {
                if ((object.ReferenceEquals(this.L8Field, value) != true)) {
                    this.L8Field = value;
                    this.RaisePropertyChanged("L8");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string L9 {
            get {
                return this.L9Field;
            }
            set {
                if ((object.ReferenceEquals(this.L9Field, value) != true)) {
                    this.L9Field = value;
                    this.RaisePropertyChanged("L9");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string MBMC {
            get {
                return this.MBMCField;
            }
            set {
                if ((object.ReferenceEquals(this.MBMCField, value) != true)) {
                    this.MBMCField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
