/*
 * Holds four report-row contracts that carry text values between this client and the service. The
 * rows have one, seventeen, eighteen and nineteen numbered value lines, each beside the same code,
 * sequence, name and fund columns. Each class derives from BaseEntity and keeps one private field
 * per property. The getter returns that field, and the setter stores a new value and then calls
 * RaisePropertyChanged with the property's own name, which is also its wire name.
 * DataContractSerializer moves data through those accessors, calling setters as it reads a message
 * and getters as it writes one. No setter touches another property's field, and no state is shared
 * between instances or classes, so properties may be set in any order.
 */
namespace Mibeto.KJPT.Client.Server.CWBBService {
    /// <summary>
    /// One report row holding seventeen value lines, L1 to L17, alongside CZWDBH,
    /// CZWDXH, MBMC, ZJ and F_GNZJ. Every value is a string, so amounts
    /// travel as text, and nothing in this type parses, checks or totals them. The contract Name
    /// and Namespace must match the service's entity exactly, or the serializer cannot map this
    /// type to the rows the service sends. Change notices go out through RaisePropertyChanged on
    /// BaseEntity. BaseEntity's own data members are written ahead of the ones declared here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_17LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_17LEntity : BaseEntity {

        /// <summary>
        /// Backs CZWDBH. Because the class is also marked Serializable, field-based formatters
        /// store this value under the name ItemCodeField. OptionalField lets such a stream omit it,
        /// and reading then leaves it null instead of failing. Renaming the field breaks those
        /// streams, even though the data contract name CZWDBH is unaffected.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;

        /// <summary>
        /// Backs CZWDXH. A new row starts with HasValue false, so the sequence reads as null until
        /// something assigns it. Nothing here sets a default of 0 or 1.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;

        /// <summary>
        /// Backs F_GNZJ. It starts null and stays null when an incoming row has no F_GNZJ element,
        /// so code that reads F_GNZJ must expect null as well as an empty string.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionalFundsField;

        /// <summary>
        /// Fields and properties follow the ordinal order of their wire names: L1, L10 through L17,
        /// then L2 through L9. So L10 sits before L2. DataContractSerializer writes members
        /// without an Order in alphabetical order of their data member names, after the base type's
        /// members. Reordering the declarations changes nothing on the wire, but renaming a data
        /// member moves it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line1Field;

        /// <summary>
        /// Each LineNField is read and written only by the property LN with the same number. Wiring
        /// Line10Field to another property would move its value to a different element on the wire
        /// with no error, since nothing checks the pairing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line10Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line11Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line12Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line13Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line14Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line15Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line16Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line17Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line2Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line3Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line4Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line5Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line6Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line7Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line8Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line9Field;

        /// <summary>
        /// Backs MBMC, a text column kept apart from the numbered lines. No setter of an L property
        /// reads or changes it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TargetNameField;

        /// <summary>
        /// Backs ZJ. Nothing in this class computes ZJ from the L lines or the reverse: assigning
        /// L1 leaves ZJ as it was, and assigning ZJ touches no line.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FundsField;

        /// <summary>
        /// The DataMember sits on the property, not the field, so DataContractSerializer goes
        /// through the accessors. Reading a message that holds a CZWDBH element calls this setter,
        /// which then raises a CZWDBH notice. When the element is absent, the setter never runs and
        /// the field stays null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            // Returns the stored reference as it is, with no trimming or defaulting, so null,
            // empty and padded text all come back unchanged.
            get {
                return this.ItemCodeField;
            }
            // C# interns string literals, so assigning the literal "100" twice hands over the same
            // instance, and the second assignment raises nothing. Only text made at run time, for
            // example by concatenation or parsing, counts as a new instance.
            set {
                // Strings are compared by reference, not by text. Suppose the field holds "100"
                // and a separately built string that also reads "100" is assigned. The setter
                // still stores it and raises CZWDBH. Only assigning the very same instance, or
                // null over null, is skipped. Views that react to every notice may therefore see
                // events for text that did not change.
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    // The field is written before the notice, so a handler that reads CZWDBH while
                    // handling it sees the new value. Raising first would hand listeners the old
                    // text.
                    this.ItemCodeField = value;
                    // The string passed is the property name, not the field name ItemCodeField. It
                    // is a literal, so renaming the property without editing it leaves notices
                    // going out under the old name.
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }

        /// <summary>
        /// Declared as a nullable short, so a row without a sequence is written as a nil element
        /// and read back as null, while 0 is written as the number 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            // A caller that reads CZWDXH.Value on a row with no sequence gets an
            // InvalidOperationException. HasValue or GetValueOrDefault avoids that, and
            // GetValueOrDefault turns null into 0.
            get {
                return this.ItemSequenceField;
            }
            // The value must already be a short, so an int needs an explicit cast by the caller
            // before this setter runs. In an unchecked context (short)40000 becomes -25536, and in
            // a checked context it throws OverflowException. Either way, an out-of-range sequence
            // never reaches the field intact.
            set {
                // Nullable<short>.Equals compares values, not references. Setting 3 over 3, or
                // null over null, raises nothing. Setting null over 5, or 5 over null, raises
                // CZWDXH. Any short from -32768 to 32767 fits, and an absent number is held
                // as null, which is distinct from 0.
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    // Worked case: on a fresh row the field is null, so assigning 0 makes Equals
                    // return false, the field becomes 0 and CZWDXH is raised. Assigning 0 again
                    // compares 0 with 0 and skips this branch.
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }

        /// <summary>
        /// F_GNZJ is the wire name. It sorts between CZWDXH and L1, which is why F_GNZJ is
        /// declared ahead of the Line members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string F_GNZJ {
            // Returns the F_GNZJ text as stored. The property name keeps its underscore, and the
            // same spelling names the wire element and the notice.
            get {
                return this.FunctionalFundsField;
            }
            // Uses the same reference check as CZWDBH. Assigning the same instance is ignored, and
            // changing null to text or text to null raises F_GNZJ.
            set {
                if ((object.ReferenceEquals(this.FunctionalFundsField, value) != true)) {
                    this.FunctionalFundsField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }

        /// <summary>
        /// L1 through L17 all share one pattern: wire name L plus the number, a reference
        /// check, and a notice named after the property. A null line means the element carried no
        /// value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.Line1Field;
            }
            // Clearing a line by assigning null after it held text raises L1. When the row is
            // written, DataContractSerializer still emits an L1 element marked nil rather than
            // leaving it out, because EmitDefaultValue is not turned off here.
            set {
                if ((object.ReferenceEquals(this.Line1Field, value) != true)) {
                    this.Line1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
        public string L10 {
            // Because lines are strings, "010", "10" and "10.00" are three distinct values. They
            // pass through untouched, and no rounding or parsing happens in this class.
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
        public string L11 {
            get {
                return this.Line11Field;
            }
            // Assigning a line to itself, as in row.L11 = row.L11, passes the same reference, so
            // the check fails and no notice is raised.
            set {
                if ((object.ReferenceEquals(this.Line11Field, value) != true)) {
                    this.Line11Field = value;
                    this.RaisePropertyChanged("L11");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
        public string L13 {
            get {
                return this.Line13Field;
            }
            set {
                // Each property raises its own notice. Setting L12, L13 and L14 one after another
                // sends three separate notices, and this class neither batches nor suspends them.
                if ((object.ReferenceEquals(this.Line13Field, value) != true)) {
                    this.Line13Field = value;
                    this.RaisePropertyChanged("L13");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
        public string L15 {
            get {
                return this.Line15Field;
            }
            set {
                // Only Line15Field changes when this branch runs. No other line, ZJ or the
                // sequence is touched, and no total over the lines is kept here to bring up to
                // date.
                if ((object.ReferenceEquals(this.Line15Field, value) != true)) {
                    this.Line15Field = value;
                    this.RaisePropertyChanged("L15");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L16")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L17")]
        public string L17 {
            get {
                return this.Line17Field;
            }
            set {
                // L17 is the highest line in this row. An incoming element named L18 matches no
                // member of this contract and ends up in no property of this class.
                if ((object.ReferenceEquals(this.Line17Field, value) != true)) {
                    this.Line17Field = value;
                    this.RaisePropertyChanged("L17");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.Line2Field;
            }
            set {
                // Members are read in their sorted order, so L2 is expected after L17.
                // DataContractSerializer can drop an element that arrives out of that order
                // without raising an error, leaving the property null.
                if ((object.ReferenceEquals(this.Line2Field, value) != true)) {
                    this.Line2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string L6 {
            get {
                return this.Line6Field;
            }
            set {
                // Setting L6 to an empty string on a row where it is null raises L6, since null
                // and an empty string are different references. On the wire the two also differ:
                // one is a nil element and the other an empty one.
                if ((object.ReferenceEquals(this.Line6Field, value) != true)) {
                    this.Line6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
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

        /// <summary>
        /// MBMC is the wire name. It sorts after every L member and before ZJ, so MBMC and
        /// ZJ close the class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string MBMC {
            get {
                return this.TargetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TargetNameField, value) != true)) {
                    this.TargetNameField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            // Returns the fund text exactly as held. ZJ and F_GNZJ are separate fields, and
            // changing one does not change the other.
            get {
                return this.FundsField;
            }
            set {
                if ((object.ReferenceEquals(this.FundsField, value) != true)) {
                    this.FundsField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    /// <summary>
    /// Same layout as the seventeen-line row, with one more value line, L18. The contract Name
    /// must match the service's entity exactly. Rows of this type and the seventeen-line type are
    /// not interchangeable on the wire, since each contract name maps to one class only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_18LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_18LEntity : BaseEntity {

        /// <summary>
        /// This class repeats the field set of the seventeen-line row but shares no code or state
        /// with it beyond BaseEntity, so editing one row class leaves the others as they were.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionalFundsField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line1Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line10Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line11Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line12Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line13Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line14Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line15Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line16Field;

        /// <summary>
        /// In this row L17 is not the last line, so an incoming L18 element has a property to land
        /// in here, unlike in the seventeen-line row.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line17Field;

        /// <summary>
        /// Line18Field sits between L17 and L2 because its wire name L18 sorts there
        /// ordinally.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line18Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line2Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line3Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line4Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line5Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line6Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line7Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line8Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line9Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TargetNameField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FundsField;

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemCodeField;
            }
            set {
                // Same rule as in the other rows: a distinct string instance with identical text
                // still counts as a change and raises CZWDBH.
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    // The value is stored before the notice is raised, as in the other rows, so
                    // listeners that read CZWDBH from the handler see the value just stored.
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }

        /// <summary>
        /// No check rejects a negative or zero sequence. Assigning -1 stores it and raises CZWDXH
        /// like any other change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ItemSequenceField;
            }
            set {
                // Value comparison on Nullable<short>: null over null and equal numbers raise
                // nothing, and any other change raises CZWDXH.
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string F_GNZJ {
            get {
                return this.FunctionalFundsField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionalFundsField, value) != true)) {
                    this.FunctionalFundsField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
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

        /// <summary>
        /// L10 behaves here exactly as in the seventeen-line row. Adding L18 moves none of the
        /// existing elements and only adds one between L17 and L2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L16")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L17")]
        public string L17 {
            get {
                return this.Line17Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line17Field, value) != true)) {
                    this.Line17Field = value;
                    this.RaisePropertyChanged("L17");
                }
            }
        }

        /// <summary>
        /// L18 is the only member this row adds over the seventeen-line row. Its setter follows the
        /// same reference check and raises "L18".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L18")]
        public string L18 {
            get {
                return this.Line18Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line18Field, value) != true)) {
                    this.Line18Field = value;
                    this.RaisePropertyChanged("L18");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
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

        /// <summary>
        /// MBMC is still written after L9 and before ZJ, as in the seventeen-line row. The extra
        /// line changes nothing after the line block.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string MBMC {
            get {
                return this.TargetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TargetNameField, value) != true)) {
                    this.TargetNameField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }

        /// <summary>
        /// ZJ is not derived from L1 through L18. Any sum of the lines has to be computed outside
        /// this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.FundsField;
            }
            set {
                if ((object.ReferenceEquals(this.FundsField, value) != true)) {
                    this.FundsField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    /// <summary>
    /// Same layout again, with nineteen value lines, L1 to L19. The contract Name and
    /// Namespace must match the service's entity exactly. As with the other rows, values are
    /// carried as text, and nothing here checks that a line holds a number.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_19LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_19LEntity : BaseEntity {

        /// <summary>
        /// Backs CZWDBH. A new row of this class starts with all twenty-four of its fields null,
        /// the nullable sequence included.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionalFundsField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line1Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line10Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line11Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line12Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line13Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line14Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line15Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line16Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line17Field;

        /// <summary>
        /// Line18Field and Line19Field both sit before Line2Field, so in this row three elements,
        /// L17, L18 and L19, come between L16 and L2 on the wire.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line18Field;

        /// <summary>
        /// Line19Field follows L18 and precedes L2, keeping the ordinal order of the wire
        /// names L1, L10 to L19, then L2 to L9.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line19Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line2Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line3Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line4Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line5Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line6Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line7Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line8Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line9Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TargetNameField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FundsField;

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemCodeField;
            }
            set {
                // Reference comparison again: identical text in a new string instance still raises
                // CZWDBH, while null over null does not.
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }

        /// <summary>
        /// A row without a sequence arrives as a nil CZWDXH element. Reading it calls this setter
        /// with null, which raises nothing on a fresh row because null equals null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ItemSequenceField;
            }
            set {
                // null over null, or an equal number, raises nothing, and every other assignment
                // raises CZWDXH.
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string F_GNZJ {
            get {
                return this.FunctionalFundsField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionalFundsField, value) != true)) {
                    this.FunctionalFundsField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L10")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L11")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L12")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L13")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L14")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L15")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L16")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L17")]
        public string L17 {
            get {
                return this.Line17Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line17Field, value) != true)) {
                    this.Line17Field = value;
                    this.RaisePropertyChanged("L17");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L18")]
        public string L18 {
            get {
                return this.Line18Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line18Field, value) != true)) {
                    this.Line18Field = value;
                    this.RaisePropertyChanged("L18");
                }
            }
        }

        /// <summary>
        /// L19 exists only in this class. Of the four rows, only this one can hold a nineteenth
        /// line.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L19")]
        public string L19 {
            get {
                return this.Line19Field;
            }
            set {
                if ((object.ReferenceEquals(this.Line19Field, value) != true)) {
                    this.Line19Field = value;
                    this.RaisePropertyChanged("L19");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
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

        /// <summary>
        /// L9 is the final numbered member here, as in the other larger rows. Comparing L9 with L19
        /// character by character, 9 sorts after 1, so L9 follows every L1x name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string MBMC {
            get {
                return this.TargetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TargetNameField, value) != true)) {
                    this.TargetNameField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }

        /// <summary>
        /// ZJ holds the fund text for the row. Like MBMC, it is read and written with no link to
        /// the nineteen lines.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.FundsField;
            }
            set {
                if ((object.ReferenceEquals(this.FundsField, value) != true)) {
                    this.FundsField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    /// <summary>
    /// The smallest row: a single value line, L1, beside the same code, sequence, name and fund
    /// columns. The contract Name must match the service's entity exactly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_1LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_1LEntity : BaseEntity {

        /// <summary>
        /// The one-line row keeps six fields: the code, the sequence, F_GNZJ, L1, the name and the
        /// fund. All of them are null on a new instance.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;

        /// <summary>
        /// Backs CZWDXH exactly as in the larger rows, so a sequence read from this row has the
        /// same type and range as in any of them.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionalFundsField;

        /// <summary>
        /// L1 is the only value line here. If an incoming row carries L2 or later elements, they
        /// are not mapped to any property of this class.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Line1Field;

        /// <summary>
        /// TargetNameField follows Line1Field. With only one line, MBMC comes straight after L1 in
        /// the message.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TargetNameField;

        /// <summary>
        /// Backs ZJ. Even with a single value line, no rule ties ZJ to L1, and the two may hold
        /// different text.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FundsField;

        /// <summary>
        /// CZWDBH sorts first among this class's own members, so its setter is the first of them
        /// called when a row is read.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemCodeField;
            }
            set {
                // Strings are compared by reference here as in the other rows, so an equal but
                // separate string still raises CZWDBH.
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ItemSequenceField;
            }
            set {
                // Value comparison on the nullable short: equal numbers or null over null raise
                // nothing, and any other assignment raises CZWDXH.
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }

        /// <summary>
        /// F_GNZJ is checked by reference like every string column here, so changing null to empty
        /// text raises F_GNZJ.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string F_GNZJ {
            get {
                return this.FunctionalFundsField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionalFundsField, value) != true)) {
                    this.FunctionalFundsField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }

        /// <summary>
        /// L1 keeps the same wire name as in the larger rows, so an L1 element maps to the L1
        /// property of whichever of the four classes is being read.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.Line1Field;
            }
            set {
                // Same reference check as the other rows. Replacing null with any string, or one
                // string instance with another, raises L1.
                if ((object.ReferenceEquals(this.Line1Field, value) != true)) {
                    this.Line1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }

        /// <summary>
        /// MBMC follows the same reference check. On a fresh row, the first non-null name assigned
        /// raises MBMC.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string MBMC {
            get {
                return this.TargetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TargetNameField, value) != true)) {
                    this.TargetNameField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }

        /// <summary>
        /// ZJ is the last member of this row on the wire, after MBMC.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.FundsField;
            }
            set {
                // The value is stored before the notice, so a handler that reads ZJ sees the new
                // fund text. Assigning null back later raises ZJ again.
                if ((object.ReferenceEquals(this.FundsField, value) != true)) {
                    this.FundsField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
