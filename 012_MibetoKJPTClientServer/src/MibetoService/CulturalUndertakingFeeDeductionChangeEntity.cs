/*
 * Holds one serializable report row for the data contract named on the class: an item code and
 * name, two nullable decimal amounts, a row code and sequence, and a note. Each public property
 * wraps one private field. Its setter stores the value and calls the inherited
 * RaisePropertyChanged only when the value really differs: strings are compared by reference,
 * numbers through Nullable<T>.Equals. Wire element names come from the DataMember Name arguments,
 * so the private fields can be renamed without changing the serialized form, but those Name
 * strings cannot.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService
{
    /// <summary>
    /// The serializer matches a contract by Name and Namespace together, so both must stay exactly
    /// as the other side uses them. Serializable sits alongside DataContract:
    /// DataContractSerializer reads the DataMember properties, while formatter-based serializers
    /// read the private fields.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_WHSYJSF_WHSYJSFDKDJBGBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_WHSYJSF_WHSYJSFDKDJBGBEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        /// <summary>
        /// OptionalField lets formatter-based deserialization succeed when this field is missing
        /// from the stream and leaves it at its default, null here. The same rule applies to every
        /// field marked this way below.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorCumulativeAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
                // Assigning the instance already held raises nothing, and so does assigning null
                // over null, because ReferenceEquals(null, null) is true.
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        /// <summary>
        /// BNLJ and BYQS are stored independently. Any total of the
        /// two is computed outside this record.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BNLJ")]
        public System.Nullable<decimal> BNLJ {
            get {
                return this.PriorCumulativeAmountField;
            }
            set {
                // Nullable<decimal>.Equals compares numerically. With 1.0m stored, assigning 1.00m
                // counts as equal, so no change is raised and the field keeps 1.0m with its
                // original scale. Assigning null over any stored number counts as a change.
                if ((this.PriorCumulativeAmountField.Equals(value) != true)) {
                    this.PriorCumulativeAmountField = value;
                    this.RaisePropertyChanged("BNLJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BYQS")]
        public System.Nullable<decimal> BYQS {
            get {
                return this.CurrentPeriodAmountField;
            }
            set {
                if ((this.CurrentPeriodAmountField.Equals(value) != true)) {
                    this.CurrentPeriodAmountField = value;
                    this.RaisePropertyChanged("BYQS");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.RowCodeField;
            }
            set {
                // Compared by reference: an equal but distinct string still raises CZWDBH
                // changed.
                if ((object.ReferenceEquals(this.RowCodeField, value) != true)) {
                    this.RowCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.RowSequenceField;
            }
            set {
                // A short? compares by value, and null equals null, so clearing an already empty
                // sequence raises nothing. The type limits values to -32768..32767.
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.NoteField;
            }
            set {
                // ZJ has no length or content check here; any string, including null or empty, is
                // stored as given.
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
