/*
 * Holds one serializable row with a current and a cumulative nullable decimal amount, a code
 * string (JMXZDM), row identifiers, a line label, an item name and a note. Each property stores
 * into its own private field, and its setter calls the inherited RaisePropertyChanged only when
 * the new value differs: by reference for strings, by numeric value for the short and decimal
 * fields. The class computes nothing; values are whatever the caller or the deserializer supplies.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService
{
    /// <summary>
    /// Name equals the class name and, with Namespace, must match the peer's contract for the row
    /// to map.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_QYSDS_YJD_A_2015_FB3Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_QYSDS_YJD_A_2015_FB3Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        /// <summary>
        /// Left null when never set or absent on formatter deserialization, so callers cannot treat
        /// a missing BQJE as 0m.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LineNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReliefTypeCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        /// <summary>
        /// Amount for the current period. It is stored independently of LJJE, and no
        /// code here checks that the cumulative figure covers it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BQJE")]
        public System.Nullable<decimal> BQJE {
            get {
                return this.CurrentAmountField;
            }
            set {
                // With 12.50m stored, assigning 12.5m compares equal, raises nothing and keeps
                // 12.50m. Assigning null raises BQJE and clears the amount.
                if ((this.CurrentAmountField.Equals(value) != true)) {
                    this.CurrentAmountField = value;
                    this.RaisePropertyChanged("BQJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.RowCodeField;
            }
            set {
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
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        /// <summary>
        /// HC is a free-form string here, with no numeric parsing, so ordering rows by it sorts as
        /// text ('10' before '2').
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.LineNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LineNumberField, value) != true)) {
                    this.LineNumberField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        /// <summary>
        /// JMXZDM is stored as given. Nothing checks it against a list of codes or relates it to
        /// XM.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JMXZDM")]
        public string JMXZDM {
            get {
                return this.ReliefTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReliefTypeCodeField, value) != true)) {
                    this.ReliefTypeCodeField = value;
                    this.RaisePropertyChanged("JMXZDM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LJJE")]
        public System.Nullable<decimal> LJJE {
            get {
                return this.CumulativeAmountField;
            }
            set {
                // The same decimal? comparison applies: null to null raises nothing, while null to
                // 0m raises LJJE.
                if ((this.CumulativeAmountField.Equals(value) != true)) {
                    this.CumulativeAmountField = value;
                    this.RaisePropertyChanged("LJJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.ItemNameField;
            }
            set {
                // As with the other strings, an equal but distinct string object counts as a
                // change and is stored.
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
