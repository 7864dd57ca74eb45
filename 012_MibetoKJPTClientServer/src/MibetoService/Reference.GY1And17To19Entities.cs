namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_17LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_17LEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ItemSequenceField;
            }
            set {
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string F_GNZJ {
            get {
                return this.FunctionTotalField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionTotalField, value) != true)) {
                    this.FunctionTotalField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.Column1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column1Field, value) != true)) {
                    this.Column1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
        public string L10 {
            get {
                return this.Column10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column10Field, value) != true)) {
                    this.Column10Field = value;
                    this.RaisePropertyChanged("L10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
        public string L11 {
            get {
                return this.Column11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column11Field, value) != true)) {
                    this.Column11Field = value;
                    this.RaisePropertyChanged("L11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
        public string L12 {
            get {
                return this.Column12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column12Field, value) != true)) {
                    this.Column12Field = value;
                    this.RaisePropertyChanged("L12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
        public string L13 {
            get {
                return this.Column13Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column13Field, value) != true)) {
                    this.Column13Field = value;
                    this.RaisePropertyChanged("L13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
        public string L14 {
            get {
                return this.Column14Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column14Field, value) != true)) {
                    this.Column14Field = value;
                    this.RaisePropertyChanged("L14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
        public string L15 {
            get {
                return this.Column15Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column15Field, value) != true)) {
                    this.Column15Field = value;
                    this.RaisePropertyChanged("L15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L16")]
        public string L16 {
            get {
                return this.Column16Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column16Field, value) != true)) {
                    this.Column16Field = value;
                    this.RaisePropertyChanged("L16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L17")]
        public string L17 {
            get {
                return this.Column17Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column17Field, value) != true)) {
                    this.Column17Field = value;
                    this.RaisePropertyChanged("L17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.Column2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column2Field, value) != true)) {
                    this.Column2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.Column3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column3Field, value) != true)) {
                    this.Column3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string L4 {
            get {
                return this.Column4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column4Field, value) != true)) {
                    this.Column4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string L5 {
            get {
                return this.Column5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column5Field, value) != true)) {
                    this.Column5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string L6 {
            get {
                return this.Column6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column6Field, value) != true)) {
                    this.Column6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string L7 {
            get {
                return this.Column7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column7Field, value) != true)) {
                    this.Column7Field = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string L8 {
            get {
                return this.Column8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column8Field, value) != true)) {
                    this.Column8Field = value;
                    this.RaisePropertyChanged("L8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string L9 {
            get {
                return this.Column9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column9Field, value) != true)) {
                    this.Column9Field = value;
                    this.RaisePropertyChanged("L9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string MBMC {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_18LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_18LEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ItemSequenceField;
            }
            set {
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string F_GNZJ {
            get {
                return this.FunctionTotalField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionTotalField, value) != true)) {
                    this.FunctionTotalField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.Column1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column1Field, value) != true)) {
                    this.Column1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
        public string L10 {
            get {
                return this.Column10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column10Field, value) != true)) {
                    this.Column10Field = value;
                    this.RaisePropertyChanged("L10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
        public string L11 {
            get {
                return this.Column11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column11Field, value) != true)) {
                    this.Column11Field = value;
                    this.RaisePropertyChanged("L11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
        public string L12 {
            get {
                return this.Column12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column12Field, value) != true)) {
                    this.Column12Field = value;
                    this.RaisePropertyChanged("L12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
        public string L13 {
            get {
                return this.Column13Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column13Field, value) != true)) {
                    this.Column13Field = value;
                    this.RaisePropertyChanged("L13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
        public string L14 {
            get {
                return this.Column14Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column14Field, value) != true)) {
                    this.Column14Field = value;
                    this.RaisePropertyChanged("L14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
        public string L15 {
            get {
                return this.Column15Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column15Field, value) != true)) {
                    this.Column15Field = value;
                    this.RaisePropertyChanged("L15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L16")]
        public string L16 {
            get {
                return this.Column16Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column16Field, value) != true)) {
                    this.Column16Field = value;
                    this.RaisePropertyChanged("L16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L17")]
        public string L17 {
            get {
                return this.Column17Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column17Field, value) != true)) {
                    this.Column17Field = value;
                    this.RaisePropertyChanged("L17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L18")]
        public string L18 {
            get {
                return this.Column18Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column18Field, value) != true)) {
                    this.Column18Field = value;
                    this.RaisePropertyChanged("L18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.Column2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column2Field, value) != true)) {
                    this.Column2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.Column3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column3Field, value) != true)) {
                    this.Column3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string L4 {
            get {
                return this.Column4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column4Field, value) != true)) {
                    this.Column4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string L5 {
            get {
                return this.Column5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column5Field, value) != true)) {
                    this.Column5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string L6 {
            get {
                return this.Column6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column6Field, value) != true)) {
                    this.Column6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string L7 {
            get {
                return this.Column7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column7Field, value) != true)) {
                    this.Column7Field = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string L8 {
            get {
                return this.Column8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column8Field, value) != true)) {
                    this.Column8Field = value;
                    this.RaisePropertyChanged("L8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string L9 {
            get {
                return this.Column9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column9Field, value) != true)) {
                    this.Column9Field = value;
                    this.RaisePropertyChanged("L9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string MBMC {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_19LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_19LEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ItemSequenceField;
            }
            set {
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string F_GNZJ {
            get {
                return this.FunctionTotalField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionTotalField, value) != true)) {
                    this.FunctionTotalField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.Column1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column1Field, value) != true)) {
                    this.Column1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
        public string L10 {
            get {
                return this.Column10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column10Field, value) != true)) {
                    this.Column10Field = value;
                    this.RaisePropertyChanged("L10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
        public string L11 {
            get {
                return this.Column11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column11Field, value) != true)) {
                    this.Column11Field = value;
                    this.RaisePropertyChanged("L11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
        public string L12 {
            get {
                return this.Column12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column12Field, value) != true)) {
                    this.Column12Field = value;
                    this.RaisePropertyChanged("L12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
        public string L13 {
            get {
                return this.Column13Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column13Field, value) != true)) {
                    this.Column13Field = value;
                    this.RaisePropertyChanged("L13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
        public string L14 {
            get {
                return this.Column14Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column14Field, value) != true)) {
                    this.Column14Field = value;
                    this.RaisePropertyChanged("L14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
        public string L15 {
            get {
                return this.Column15Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column15Field, value) != true)) {
                    this.Column15Field = value;
                    this.RaisePropertyChanged("L15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L16")]
        public string L16 {
            get {
                return this.Column16Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column16Field, value) != true)) {
                    this.Column16Field = value;
                    this.RaisePropertyChanged("L16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L17")]
        public string L17 {
            get {
                return this.Column17Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column17Field, value) != true)) {
                    this.Column17Field = value;
                    this.RaisePropertyChanged("L17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L18")]
        public string L18 {
            get {
                return this.Column18Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column18Field, value) != true)) {
                    this.Column18Field = value;
                    this.RaisePropertyChanged("L18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L19")]
        public string L19 {
            get {
                return this.Column19Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column19Field, value) != true)) {
                    this.Column19Field = value;
                    this.RaisePropertyChanged("L19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.Column2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column2Field, value) != true)) {
                    this.Column2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.Column3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column3Field, value) != true)) {
                    this.Column3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string L4 {
            get {
                return this.Column4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column4Field, value) != true)) {
                    this.Column4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string L5 {
            get {
                return this.Column5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column5Field, value) != true)) {
                    this.Column5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string L6 {
            get {
                return this.Column6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column6Field, value) != true)) {
                    this.Column6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string L7 {
            get {
                return this.Column7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column7Field, value) != true)) {
                    this.Column7Field = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string L8 {
            get {
                return this.Column8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column8Field, value) != true)) {
                    this.Column8Field = value;
                    this.RaisePropertyChanged("L8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string L9 {
            get {
                return this.Column9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column9Field, value) != true)) {
                    this.Column9Field = value;
                    this.RaisePropertyChanged("L9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string MBMC {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_1LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_1LEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ItemSequenceField;
            }
            set {
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string F_GNZJ {
            get {
                return this.FunctionTotalField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionTotalField, value) != true)) {
                    this.FunctionTotalField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.Column1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column1Field, value) != true)) {
                    this.Column1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string MBMC {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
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
