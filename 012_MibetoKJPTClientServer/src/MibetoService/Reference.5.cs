namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_20LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_CWBB_GY_20LEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SupplementaryTotalField;
        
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
        private string Line17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line20Field;
        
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
        private string TemplateNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string ItemCode {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("ItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> ItemSequence {
            get {
                return this.ItemSequenceField;
            }
            set {
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("ItemSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string SupplementaryTotal {
            get {
                return this.SupplementaryTotalField;
            }
            set {
                if ((object.ReferenceEquals(this.SupplementaryTotalField, value) != true)) {
                    this.SupplementaryTotalField = value;
                    this.RaisePropertyChanged("SupplementaryTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string Line1 {
            get {
                return this.Line1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line1Field, value) != true)) {
                    this.Line1Field = value;
                    this.RaisePropertyChanged("Line1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
        public string Line10 {
            get {
                return this.Line10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line10Field, value) != true)) {
                    this.Line10Field = value;
                    this.RaisePropertyChanged("Line10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
        public string Line11 {
            get {
                return this.Line11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line11Field, value) != true)) {
                    this.Line11Field = value;
                    this.RaisePropertyChanged("Line11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
        public string Line12 {
            get {
                return this.Line12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line12Field, value) != true)) {
                    this.Line12Field = value;
                    this.RaisePropertyChanged("Line12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
        public string Line13 {
            get {
                return this.Line13Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line13Field, value) != true)) {
                    this.Line13Field = value;
                    this.RaisePropertyChanged("Line13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
        public string Line14 {
            get {
                return this.Line14Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line14Field, value) != true)) {
                    this.Line14Field = value;
                    this.RaisePropertyChanged("Line14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
        public string Line15 {
            get {
                return this.Line15Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line15Field, value) != true)) {
                    this.Line15Field = value;
                    this.RaisePropertyChanged("Line15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L16")]
        public string Line16 {
            get {
                return this.Line16Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line16Field, value) != true)) {
                    this.Line16Field = value;
                    this.RaisePropertyChanged("Line16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L17")]
        public string Line17 {
            get {
                return this.Line17Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line17Field, value) != true)) {
                    this.Line17Field = value;
                    this.RaisePropertyChanged("Line17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L18")]
        public string Line18 {
            get {
                return this.Line18Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line18Field, value) != true)) {
                    this.Line18Field = value;
                    this.RaisePropertyChanged("Line18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L19")]
        public string Line19 {
            get {
                return this.Line19Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line19Field, value) != true)) {
                    this.Line19Field = value;
                    this.RaisePropertyChanged("Line19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string Line2 {
            get {
                return this.Line2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line2Field, value) != true)) {
                    this.Line2Field = value;
                    this.RaisePropertyChanged("Line2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L20")]
        public string Line20 {
            get {
                return this.Line20Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line20Field, value) != true)) {
                    this.Line20Field = value;
                    this.RaisePropertyChanged("Line20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string Line3 {
            get {
                return this.Line3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line3Field, value) != true)) {
                    this.Line3Field = value;
                    this.RaisePropertyChanged("Line3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string Line4 {
            get {
                return this.Line4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line4Field, value) != true)) {
                    this.Line4Field = value;
                    this.RaisePropertyChanged("Line4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string Line5 {
            get {
                return this.Line5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line5Field, value) != true)) {
                    this.Line5Field = value;
                    this.RaisePropertyChanged("Line5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string Line6 {
            get {
                return this.Line6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line6Field, value) != true)) {
                    this.Line6Field = value;
                    this.RaisePropertyChanged("Line6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string Line7 {
            get {
                return this.Line7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line7Field, value) != true)) {
                    this.Line7Field = value;
                    this.RaisePropertyChanged("Line7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string Line8 {
            get {
                return this.Line8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line8Field, value) != true)) {
                    this.Line8Field = value;
                    this.RaisePropertyChanged("Line8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string Line9 {
            get {
                return this.Line9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line9Field, value) != true)) {
                    this.Line9Field = value;
                    this.RaisePropertyChanged("Line9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string TemplateName {
            get {
                return this.TemplateNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TemplateNameField, value) != true)) {
                    this.TemplateNameField = value;
                    this.RaisePropertyChanged("TemplateName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Total {
            get {
                return this.TotalField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalField, value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("Total");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_21LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_CWBB_GY_21LEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SupplementaryTotalField;
        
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
        private string Line17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line21Field;
        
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
        private string TemplateNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string ItemCode {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("ItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> ItemSequence {
            get {
                return this.ItemSequenceField;
            }
            set {
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("ItemSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string SupplementaryTotal {
            get {
                return this.SupplementaryTotalField;
            }
            set {
                if ((object.ReferenceEquals(this.SupplementaryTotalField, value) != true)) {
                    this.SupplementaryTotalField = value;
                    this.RaisePropertyChanged("SupplementaryTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string Line1 {
            get {
                return this.Line1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line1Field, value) != true)) {
                    this.Line1Field = value;
                    this.RaisePropertyChanged("Line1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
        public string Line10 {
            get {
                return this.Line10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line10Field, value) != true)) {
                    this.Line10Field = value;
                    this.RaisePropertyChanged("Line10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
        public string Line11 {
            get {
                return this.Line11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line11Field, value) != true)) {
                    this.Line11Field = value;
                    this.RaisePropertyChanged("Line11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
        public string Line12 {
            get {
                return this.Line12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line12Field, value) != true)) {
                    this.Line12Field = value;
                    this.RaisePropertyChanged("Line12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
        public string Line13 {
            get {
                return this.Line13Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line13Field, value) != true)) {
                    this.Line13Field = value;
                    this.RaisePropertyChanged("Line13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
        public string Line14 {
            get {
                return this.Line14Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line14Field, value) != true)) {
                    this.Line14Field = value;
                    this.RaisePropertyChanged("Line14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
        public string Line15 {
            get {
                return this.Line15Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line15Field, value) != true)) {
                    this.Line15Field = value;
                    this.RaisePropertyChanged("Line15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L16")]
        public string Line16 {
            get {
                return this.Line16Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line16Field, value) != true)) {
                    this.Line16Field = value;
                    this.RaisePropertyChanged("Line16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L17")]
        public string Line17 {
            get {
                return this.Line17Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line17Field, value) != true)) {
                    this.Line17Field = value;
                    this.RaisePropertyChanged("Line17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L18")]
        public string Line18 {
            get {
                return this.Line18Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line18Field, value) != true)) {
                    this.Line18Field = value;
                    this.RaisePropertyChanged("Line18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L19")]
        public string Line19 {
            get {
                return this.Line19Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line19Field, value) != true)) {
                    this.Line19Field = value;
                    this.RaisePropertyChanged("Line19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string Line2 {
            get {
                return this.Line2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line2Field, value) != true)) {
                    this.Line2Field = value;
                    this.RaisePropertyChanged("Line2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L20")]
        public string Line20 {
            get {
                return this.Line20Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line20Field, value) != true)) {
                    this.Line20Field = value;
                    this.RaisePropertyChanged("Line20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L21")]
        public string Line21 {
            get {
                return this.Line21Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line21Field, value) != true)) {
                    this.Line21Field = value;
                    this.RaisePropertyChanged("Line21");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string Line3 {
            get {
                return this.Line3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line3Field, value) != true)) {
                    this.Line3Field = value;
                    this.RaisePropertyChanged("Line3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string Line4 {
            get {
                return this.Line4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line4Field, value) != true)) {
                    this.Line4Field = value;
                    this.RaisePropertyChanged("Line4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string Line5 {
            get {
                return this.Line5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line5Field, value) != true)) {
                    this.Line5Field = value;
                    this.RaisePropertyChanged("Line5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string Line6 {
            get {
                return this.Line6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line6Field, value) != true)) {
                    this.Line6Field = value;
                    this.RaisePropertyChanged("Line6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string Line7 {
            get {
                return this.Line7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line7Field, value) != true)) {
                    this.Line7Field = value;
                    this.RaisePropertyChanged("Line7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string Line8 {
            get {
                return this.Line8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line8Field, value) != true)) {
                    this.Line8Field = value;
                    this.RaisePropertyChanged("Line8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string Line9 {
            get {
                return this.Line9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line9Field, value) != true)) {
                    this.Line9Field = value;
                    this.RaisePropertyChanged("Line9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string TemplateName {
            get {
                return this.TemplateNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TemplateNameField, value) != true)) {
                    this.TemplateNameField = value;
                    this.RaisePropertyChanged("TemplateName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Total {
            get {
                return this.TotalField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalField, value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("Total");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_22LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_CWBB_GY_22LEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SupplementaryTotalField;
        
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
        private string Line17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line21Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line22Field;
        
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
        private string TemplateNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string ItemCode {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("ItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> ItemSequence {
            get {
                return this.ItemSequenceField;
            }
            set {
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("ItemSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string SupplementaryTotal {
            get {
                return this.SupplementaryTotalField;
            }
            set {
                if ((object.ReferenceEquals(this.SupplementaryTotalField, value) != true)) {
                    this.SupplementaryTotalField = value;
                    this.RaisePropertyChanged("SupplementaryTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string Line1 {
            get {
                return this.Line1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line1Field, value) != true)) {
                    this.Line1Field = value;
                    this.RaisePropertyChanged("Line1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
        public string Line10 {
            get {
                return this.Line10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line10Field, value) != true)) {
                    this.Line10Field = value;
                    this.RaisePropertyChanged("Line10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
        public string Line11 {
            get {
                return this.Line11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line11Field, value) != true)) {
                    this.Line11Field = value;
                    this.RaisePropertyChanged("Line11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
        public string Line12 {
            get {
                return this.Line12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line12Field, value) != true)) {
                    this.Line12Field = value;
                    this.RaisePropertyChanged("Line12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
        public string Line13 {
            get {
                return this.Line13Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line13Field, value) != true)) {
                    this.Line13Field = value;
                    this.RaisePropertyChanged("Line13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
        public string Line14 {
            get {
                return this.Line14Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line14Field, value) != true)) {
                    this.Line14Field = value;
                    this.RaisePropertyChanged("Line14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
        public string Line15 {
            get {
                return this.Line15Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line15Field, value) != true)) {
                    this.Line15Field = value;
                    this.RaisePropertyChanged("Line15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L16")]
        public string Line16 {
            get {
                return this.Line16Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line16Field, value) != true)) {
                    this.Line16Field = value;
                    this.RaisePropertyChanged("Line16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L17")]
        public string Line17 {
            get {
                return this.Line17Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line17Field, value) != true)) {
                    this.Line17Field = value;
                    this.RaisePropertyChanged("Line17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L18")]
        public string Line18 {
            get {
                return this.Line18Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line18Field, value) != true)) {
                    this.Line18Field = value;
                    this.RaisePropertyChanged("Line18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L19")]
        public string Line19 {
            get {
                return this.Line19Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line19Field, value) != true)) {
                    this.Line19Field = value;
                    this.RaisePropertyChanged("Line19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string Line2 {
            get {
                return this.Line2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line2Field, value) != true)) {
                    this.Line2Field = value;
                    this.RaisePropertyChanged("Line2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L20")]
        public string Line20 {
            get {
                return this.Line20Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line20Field, value) != true)) {
                    this.Line20Field = value;
                    this.RaisePropertyChanged("Line20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L21")]
        public string Line21 {
            get {
                return this.Line21Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line21Field, value) != true)) {
                    this.Line21Field = value;
                    this.RaisePropertyChanged("Line21");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L22")]
        public string Line22 {
            get {
                return this.Line22Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line22Field, value) != true)) {
                    this.Line22Field = value;
                    this.RaisePropertyChanged("Line22");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string Line3 {
            get {
                return this.Line3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line3Field, value) != true)) {
                    this.Line3Field = value;
                    this.RaisePropertyChanged("Line3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string Line4 {
            get {
                return this.Line4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line4Field, value) != true)) {
                    this.Line4Field = value;
                    this.RaisePropertyChanged("Line4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string Line5 {
            get {
                return this.Line5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line5Field, value) != true)) {
                    this.Line5Field = value;
                    this.RaisePropertyChanged("Line5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string Line6 {
            get {
                return this.Line6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line6Field, value) != true)) {
                    this.Line6Field = value;
                    this.RaisePropertyChanged("Line6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string Line7 {
            get {
                return this.Line7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line7Field, value) != true)) {
                    this.Line7Field = value;
                    this.RaisePropertyChanged("Line7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string Line8 {
            get {
                return this.Line8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line8Field, value) != true)) {
                    this.Line8Field = value;
                    this.RaisePropertyChanged("Line8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string Line9 {
            get {
                return this.Line9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line9Field, value) != true)) {
                    this.Line9Field = value;
                    this.RaisePropertyChanged("Line9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string TemplateName {
            get {
                return this.TemplateNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TemplateNameField, value) != true)) {
                    this.TemplateNameField = value;
                    this.RaisePropertyChanged("TemplateName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Total {
            get {
                return this.TotalField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalField, value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("Total");
                }
            }
        }
    }
}
