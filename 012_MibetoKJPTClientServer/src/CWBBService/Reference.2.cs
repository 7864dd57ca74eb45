namespace Mibeto.KJPT.Client.Server.CWBBService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_20LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_20LEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SequenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionalSubtotalField;
        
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
        private string Column20Field;
        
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
        private string SubtotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string ReportCode {
            get {
                return this.ReportCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportCodeField, value) != true)) {
                    this.ReportCodeField = value;
                    this.RaisePropertyChanged("ReportCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> SequenceNumber {
            get {
                return this.SequenceNumberField;
            }
            set {
                if ((this.SequenceNumberField.Equals(value) != true)) {
                    this.SequenceNumberField = value;
                    this.RaisePropertyChanged("SequenceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string FunctionalSubtotal {
            get {
                return this.FunctionalSubtotalField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionalSubtotalField, value) != true)) {
                    this.FunctionalSubtotalField = value;
                    this.RaisePropertyChanged("FunctionalSubtotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string Column1 {
            get {
                return this.Column1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column1Field, value) != true)) {
                    this.Column1Field = value;
                    this.RaisePropertyChanged("Column1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
        public string Column10 {
            get {
                return this.Column10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column10Field, value) != true)) {
                    this.Column10Field = value;
                    this.RaisePropertyChanged("Column10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
        public string Column11 {
            get {
                return this.Column11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column11Field, value) != true)) {
                    this.Column11Field = value;
                    this.RaisePropertyChanged("Column11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
        public string Column12 {
            get {
                return this.Column12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column12Field, value) != true)) {
                    this.Column12Field = value;
                    this.RaisePropertyChanged("Column12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
        public string Column13 {
            get {
                return this.Column13Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column13Field, value) != true)) {
                    this.Column13Field = value;
                    this.RaisePropertyChanged("Column13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
        public string Column14 {
            get {
                return this.Column14Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column14Field, value) != true)) {
                    this.Column14Field = value;
                    this.RaisePropertyChanged("Column14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
        public string Column15 {
            get {
                return this.Column15Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column15Field, value) != true)) {
                    this.Column15Field = value;
                    this.RaisePropertyChanged("Column15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L16")]
        public string Column16 {
            get {
                return this.Column16Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column16Field, value) != true)) {
                    this.Column16Field = value;
                    this.RaisePropertyChanged("Column16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L17")]
        public string Column17 {
            get {
                return this.Column17Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column17Field, value) != true)) {
                    this.Column17Field = value;
                    this.RaisePropertyChanged("Column17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L18")]
        public string Column18 {
            get {
                return this.Column18Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column18Field, value) != true)) {
                    this.Column18Field = value;
                    this.RaisePropertyChanged("Column18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L19")]
        public string Column19 {
            get {
                return this.Column19Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column19Field, value) != true)) {
                    this.Column19Field = value;
                    this.RaisePropertyChanged("Column19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string Column2 {
            get {
                return this.Column2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column2Field, value) != true)) {
                    this.Column2Field = value;
                    this.RaisePropertyChanged("Column2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L20")]
        public string Column20 {
            get {
                return this.Column20Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column20Field, value) != true)) {
                    this.Column20Field = value;
                    this.RaisePropertyChanged("Column20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string Column3 {
            get {
                return this.Column3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column3Field, value) != true)) {
                    this.Column3Field = value;
                    this.RaisePropertyChanged("Column3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string Column4 {
            get {
                return this.Column4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column4Field, value) != true)) {
                    this.Column4Field = value;
                    this.RaisePropertyChanged("Column4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string Column5 {
            get {
                return this.Column5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column5Field, value) != true)) {
                    this.Column5Field = value;
                    this.RaisePropertyChanged("Column5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string Column6 {
            get {
                return this.Column6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column6Field, value) != true)) {
                    this.Column6Field = value;
                    this.RaisePropertyChanged("Column6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string Column7 {
            get {
                return this.Column7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column7Field, value) != true)) {
                    this.Column7Field = value;
                    this.RaisePropertyChanged("Column7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string Column8 {
            get {
                return this.Column8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column8Field, value) != true)) {
                    this.Column8Field = value;
                    this.RaisePropertyChanged("Column8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string Column9 {
            get {
                return this.Column9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column9Field, value) != true)) {
                    this.Column9Field = value;
                    this.RaisePropertyChanged("Column9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string ItemName {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("ItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Subtotal {
            get {
                return this.SubtotalField;
            }
            set {
                if ((object.ReferenceEquals(this.SubtotalField, value) != true)) {
                    this.SubtotalField = value;
                    this.RaisePropertyChanged("Subtotal");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_21LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_21LEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SequenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionalSubtotalField;
        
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
        private string Column20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column21Field;
        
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
        private string SubtotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string ReportCode {
            get {
                return this.ReportCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportCodeField, value) != true)) {
                    this.ReportCodeField = value;
                    this.RaisePropertyChanged("ReportCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> SequenceNumber {
            get {
                return this.SequenceNumberField;
            }
            set {
                if ((this.SequenceNumberField.Equals(value) != true)) {
                    this.SequenceNumberField = value;
                    this.RaisePropertyChanged("SequenceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string FunctionalSubtotal {
            get {
                return this.FunctionalSubtotalField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionalSubtotalField, value) != true)) {
                    this.FunctionalSubtotalField = value;
                    this.RaisePropertyChanged("FunctionalSubtotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string Column1 {
            get {
                return this.Column1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column1Field, value) != true)) {
                    this.Column1Field = value;
                    this.RaisePropertyChanged("Column1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
        public string Column10 {
            get {
                return this.Column10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column10Field, value) != true)) {
                    this.Column10Field = value;
                    this.RaisePropertyChanged("Column10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
        public string Column11 {
            get {
                return this.Column11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column11Field, value) != true)) {
                    this.Column11Field = value;
                    this.RaisePropertyChanged("Column11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
        public string Column12 {
            get {
                return this.Column12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column12Field, value) != true)) {
                    this.Column12Field = value;
                    this.RaisePropertyChanged("Column12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
        public string Column13 {
            get {
                return this.Column13Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column13Field, value) != true)) {
                    this.Column13Field = value;
                    this.RaisePropertyChanged("Column13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
        public string Column14 {
            get {
                return this.Column14Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column14Field, value) != true)) {
                    this.Column14Field = value;
                    this.RaisePropertyChanged("Column14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
        public string Column15 {
            get {
                return this.Column15Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column15Field, value) != true)) {
                    this.Column15Field = value;
                    this.RaisePropertyChanged("Column15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L16")]
        public string Column16 {
            get {
                return this.Column16Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column16Field, value) != true)) {
                    this.Column16Field = value;
                    this.RaisePropertyChanged("Column16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L17")]
        public string Column17 {
            get {
                return this.Column17Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column17Field, value) != true)) {
                    this.Column17Field = value;
                    this.RaisePropertyChanged("Column17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L18")]
        public string Column18 {
            get {
                return this.Column18Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column18Field, value) != true)) {
                    this.Column18Field = value;
                    this.RaisePropertyChanged("Column18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L19")]
        public string Column19 {
            get {
                return this.Column19Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column19Field, value) != true)) {
                    this.Column19Field = value;
                    this.RaisePropertyChanged("Column19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string Column2 {
            get {
                return this.Column2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column2Field, value) != true)) {
                    this.Column2Field = value;
                    this.RaisePropertyChanged("Column2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L20")]
        public string Column20 {
            get {
                return this.Column20Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column20Field, value) != true)) {
                    this.Column20Field = value;
                    this.RaisePropertyChanged("Column20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L21")]
        public string Column21 {
            get {
                return this.Column21Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column21Field, value) != true)) {
                    this.Column21Field = value;
                    this.RaisePropertyChanged("Column21");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string Column3 {
            get {
                return this.Column3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column3Field, value) != true)) {
                    this.Column3Field = value;
                    this.RaisePropertyChanged("Column3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string Column4 {
            get {
                return this.Column4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column4Field, value) != true)) {
                    this.Column4Field = value;
                    this.RaisePropertyChanged("Column4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string Column5 {
            get {
                return this.Column5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column5Field, value) != true)) {
                    this.Column5Field = value;
                    this.RaisePropertyChanged("Column5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string Column6 {
            get {
                return this.Column6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column6Field, value) != true)) {
                    this.Column6Field = value;
                    this.RaisePropertyChanged("Column6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string Column7 {
            get {
                return this.Column7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column7Field, value) != true)) {
                    this.Column7Field = value;
                    this.RaisePropertyChanged("Column7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string Column8 {
            get {
                return this.Column8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column8Field, value) != true)) {
                    this.Column8Field = value;
                    this.RaisePropertyChanged("Column8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string Column9 {
            get {
                return this.Column9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column9Field, value) != true)) {
                    this.Column9Field = value;
                    this.RaisePropertyChanged("Column9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string ItemName {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("ItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Subtotal {
            get {
                return this.SubtotalField;
            }
            set {
                if ((object.ReferenceEquals(this.SubtotalField, value) != true)) {
                    this.SubtotalField = value;
                    this.RaisePropertyChanged("Subtotal");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_22LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_22LEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SequenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionalSubtotalField;
        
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
        private string Column20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column21Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column22Field;
        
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
        private string SubtotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string ReportCode {
            get {
                return this.ReportCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportCodeField, value) != true)) {
                    this.ReportCodeField = value;
                    this.RaisePropertyChanged("ReportCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> SequenceNumber {
            get {
                return this.SequenceNumberField;
            }
            set {
                if ((this.SequenceNumberField.Equals(value) != true)) {
                    this.SequenceNumberField = value;
                    this.RaisePropertyChanged("SequenceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string FunctionalSubtotal {
            get {
                return this.FunctionalSubtotalField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionalSubtotalField, value) != true)) {
                    this.FunctionalSubtotalField = value;
                    this.RaisePropertyChanged("FunctionalSubtotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string Column1 {
            get {
                return this.Column1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column1Field, value) != true)) {
                    this.Column1Field = value;
                    this.RaisePropertyChanged("Column1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
        public string Column10 {
            get {
                return this.Column10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column10Field, value) != true)) {
                    this.Column10Field = value;
                    this.RaisePropertyChanged("Column10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
        public string Column11 {
            get {
                return this.Column11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column11Field, value) != true)) {
                    this.Column11Field = value;
                    this.RaisePropertyChanged("Column11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
        public string Column12 {
            get {
                return this.Column12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column12Field, value) != true)) {
                    this.Column12Field = value;
                    this.RaisePropertyChanged("Column12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
        public string Column13 {
            get {
                return this.Column13Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column13Field, value) != true)) {
                    this.Column13Field = value;
                    this.RaisePropertyChanged("Column13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
        public string Column14 {
            get {
                return this.Column14Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column14Field, value) != true)) {
                    this.Column14Field = value;
                    this.RaisePropertyChanged("Column14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
        public string Column15 {
            get {
                return this.Column15Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column15Field, value) != true)) {
                    this.Column15Field = value;
                    this.RaisePropertyChanged("Column15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L16")]
        public string Column16 {
            get {
                return this.Column16Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column16Field, value) != true)) {
                    this.Column16Field = value;
                    this.RaisePropertyChanged("Column16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L17")]
        public string Column17 {
            get {
                return this.Column17Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column17Field, value) != true)) {
                    this.Column17Field = value;
                    this.RaisePropertyChanged("Column17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L18")]
        public string Column18 {
            get {
                return this.Column18Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column18Field, value) != true)) {
                    this.Column18Field = value;
                    this.RaisePropertyChanged("Column18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L19")]
        public string Column19 {
            get {
                return this.Column19Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column19Field, value) != true)) {
                    this.Column19Field = value;
                    this.RaisePropertyChanged("Column19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string Column2 {
            get {
                return this.Column2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column2Field, value) != true)) {
                    this.Column2Field = value;
                    this.RaisePropertyChanged("Column2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L20")]
        public string Column20 {
            get {
                return this.Column20Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column20Field, value) != true)) {
                    this.Column20Field = value;
                    this.RaisePropertyChanged("Column20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L21")]
        public string Column21 {
            get {
                return this.Column21Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column21Field, value) != true)) {
                    this.Column21Field = value;
                    this.RaisePropertyChanged("Column21");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L22")]
        public string Column22 {
            get {
                return this.Column22Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column22Field, value) != true)) {
                    this.Column22Field = value;
                    this.RaisePropertyChanged("Column22");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string Column3 {
            get {
                return this.Column3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column3Field, value) != true)) {
                    this.Column3Field = value;
                    this.RaisePropertyChanged("Column3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string Column4 {
            get {
                return this.Column4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column4Field, value) != true)) {
                    this.Column4Field = value;
                    this.RaisePropertyChanged("Column4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string Column5 {
            get {
                return this.Column5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column5Field, value) != true)) {
                    this.Column5Field = value;
                    this.RaisePropertyChanged("Column5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string Column6 {
            get {
                return this.Column6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column6Field, value) != true)) {
                    this.Column6Field = value;
                    this.RaisePropertyChanged("Column6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string Column7 {
            get {
                return this.Column7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column7Field, value) != true)) {
                    this.Column7Field = value;
                    this.RaisePropertyChanged("Column7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string Column8 {
            get {
                return this.Column8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column8Field, value) != true)) {
                    this.Column8Field = value;
                    this.RaisePropertyChanged("Column8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string Column9 {
            get {
                return this.Column9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column9Field, value) != true)) {
                    this.Column9Field = value;
                    this.RaisePropertyChanged("Column9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string ItemName {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("ItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Subtotal {
            get {
                return this.SubtotalField;
            }
            set {
                if ((object.ReferenceEquals(this.SubtotalField, value) != true)) {
                    this.SubtotalField = value;
                    this.RaisePropertyChanged("Subtotal");
                }
            }
        }
    }
}
