namespace Mibeto.KJPT.Client.Server.CWBBService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_14LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_CWBB_GY_14LEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SequenceNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionSubtotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.UnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitCodeField, value) != true)) {
                    this.UnitCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.SequenceNoField;
            }
            set {
                if ((this.SequenceNoField.Equals(value) != true)) {
                    this.SequenceNoField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string F_GNZJ {
            get {
                return this.FunctionSubtotalField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionSubtotalField, value) != true)) {
                    this.FunctionSubtotalField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.Line1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line1Field, value) != true)) {
                    this.Line1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
        public string L10 {
            get {
                return this.Line10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line10Field, value) != true)) {
                    this.Line10Field = value;
                    this.RaisePropertyChanged("L10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
        public string L11 {
            get {
                return this.Line11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line11Field, value) != true)) {
                    this.Line11Field = value;
                    this.RaisePropertyChanged("L11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
        public string L12 {
            get {
                return this.Line12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line12Field, value) != true)) {
                    this.Line12Field = value;
                    this.RaisePropertyChanged("L12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
        public string L13 {
            get {
                return this.Line13Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line13Field, value) != true)) {
                    this.Line13Field = value;
                    this.RaisePropertyChanged("L13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
        public string L14 {
            get {
                return this.Line14Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line14Field, value) != true)) {
                    this.Line14Field = value;
                    this.RaisePropertyChanged("L14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.Line2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line2Field, value) != true)) {
                    this.Line2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.Line3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line3Field, value) != true)) {
                    this.Line3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string L4 {
            get {
                return this.Line4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line4Field, value) != true)) {
                    this.Line4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string L5 {
            get {
                return this.Line5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line5Field, value) != true)) {
                    this.Line5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string L6 {
            get {
                return this.Line6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line6Field, value) != true)) {
                    this.Line6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string L7 {
            get {
                return this.Line7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line7Field, value) != true)) {
                    this.Line7Field = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string L8 {
            get {
                return this.Line8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line8Field, value) != true)) {
                    this.Line8Field = value;
                    this.RaisePropertyChanged("L8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string L9 {
            get {
                return this.Line9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line9Field, value) != true)) {
                    this.Line9Field = value;
                    this.RaisePropertyChanged("L9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string MBMC {
            get {
                return this.ReportNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportNameField, value) != true)) {
                    this.ReportNameField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.TotalField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalField, value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_15LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_CWBB_GY_15LEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SequenceNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionSubtotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.UnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitCodeField, value) != true)) {
                    this.UnitCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.SequenceNoField;
            }
            set {
                if ((this.SequenceNoField.Equals(value) != true)) {
                    this.SequenceNoField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string F_GNZJ {
            get {
                return this.FunctionSubtotalField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionSubtotalField, value) != true)) {
                    this.FunctionSubtotalField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.Line1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line1Field, value) != true)) {
                    this.Line1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
        public string L10 {
            get {
                return this.Line10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line10Field, value) != true)) {
                    this.Line10Field = value;
                    this.RaisePropertyChanged("L10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
        public string L11 {
            get {
                return this.Line11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line11Field, value) != true)) {
                    this.Line11Field = value;
                    this.RaisePropertyChanged("L11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
        public string L12 {
            get {
                return this.Line12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line12Field, value) != true)) {
                    this.Line12Field = value;
                    this.RaisePropertyChanged("L12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
        public string L13 {
            get {
                return this.Line13Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line13Field, value) != true)) {
                    this.Line13Field = value;
                    this.RaisePropertyChanged("L13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
        public string L14 {
            get {
                return this.Line14Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line14Field, value) != true)) {
                    this.Line14Field = value;
                    this.RaisePropertyChanged("L14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
        public string L15 {
            get {
                return this.Line15Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line15Field, value) != true)) {
                    this.Line15Field = value;
                    this.RaisePropertyChanged("L15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.Line2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line2Field, value) != true)) {
                    this.Line2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.Line3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line3Field, value) != true)) {
                    this.Line3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string L4 {
            get {
                return this.Line4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line4Field, value) != true)) {
                    this.Line4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string L5 {
            get {
                return this.Line5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line5Field, value) != true)) {
                    this.Line5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string L6 {
            get {
                return this.Line6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line6Field, value) != true)) {
                    this.Line6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string L7 {
            get {
                return this.Line7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line7Field, value) != true)) {
                    this.Line7Field = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string L8 {
            get {
                return this.Line8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line8Field, value) != true)) {
                    this.Line8Field = value;
                    this.RaisePropertyChanged("L8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string L9 {
            get {
                return this.Line9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line9Field, value) != true)) {
                    this.Line9Field = value;
                    this.RaisePropertyChanged("L9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string MBMC {
            get {
                return this.ReportNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportNameField, value) != true)) {
                    this.ReportNameField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.TotalField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalField, value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_16LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_CWBB_GY_16LEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SequenceNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionSubtotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.UnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitCodeField, value) != true)) {
                    this.UnitCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.SequenceNoField;
            }
            set {
                if ((this.SequenceNoField.Equals(value) != true)) {
                    this.SequenceNoField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string F_GNZJ {
            get {
                return this.FunctionSubtotalField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionSubtotalField, value) != true)) {
                    this.FunctionSubtotalField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.Line1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line1Field, value) != true)) {
                    this.Line1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
        public string L10 {
            get {
                return this.Line10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line10Field, value) != true)) {
                    this.Line10Field = value;
                    this.RaisePropertyChanged("L10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
        public string L11 {
            get {
                return this.Line11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line11Field, value) != true)) {
                    this.Line11Field = value;
                    this.RaisePropertyChanged("L11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
        public string L12 {
            get {
                return this.Line12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line12Field, value) != true)) {
                    this.Line12Field = value;
                    this.RaisePropertyChanged("L12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
        public string L13 {
            get {
                return this.Line13Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line13Field, value) != true)) {
                    this.Line13Field = value;
                    this.RaisePropertyChanged("L13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
        public string L14 {
            get {
                return this.Line14Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line14Field, value) != true)) {
                    this.Line14Field = value;
                    this.RaisePropertyChanged("L14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
        public string L15 {
            get {
                return this.Line15Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line15Field, value) != true)) {
                    this.Line15Field = value;
                    this.RaisePropertyChanged("L15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L16")]
        public string L16 {
            get {
                return this.Line16Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line16Field, value) != true)) {
                    this.Line16Field = value;
                    this.RaisePropertyChanged("L16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.Line2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line2Field, value) != true)) {
                    this.Line2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.Line3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line3Field, value) != true)) {
                    this.Line3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string L4 {
            get {
                return this.Line4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line4Field, value) != true)) {
                    this.Line4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string L5 {
            get {
                return this.Line5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line5Field, value) != true)) {
                    this.Line5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string L6 {
            get {
                return this.Line6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line6Field, value) != true)) {
                    this.Line6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string L7 {
            get {
                return this.Line7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line7Field, value) != true)) {
                    this.Line7Field = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string L8 {
            get {
                return this.Line8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line8Field, value) != true)) {
                    this.Line8Field = value;
                    this.RaisePropertyChanged("L8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string L9 {
            get {
                return this.Line9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line9Field, value) != true)) {
                    this.Line9Field = value;
                    this.RaisePropertyChanged("L9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string MBMC {
            get {
                return this.ReportNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportNameField, value) != true)) {
                    this.ReportNameField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.TotalField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalField, value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
