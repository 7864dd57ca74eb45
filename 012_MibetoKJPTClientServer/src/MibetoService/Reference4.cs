/*
 * Five data-contract row types, each derived from BaseEntity, carry report values between client
 * and service. They share the members BBXMBM, BBXMMC, CZWDBH, CZWDXH and ZJ, and each adds its own
 * decimal or string columns. Every public property is backed by a private field. Its getter
 * returns that field unchanged, and its setter stores a new value and calls the inherited
 * RaisePropertyChanged only when the value counts as different. DataContractSerializer reads and
 * writes the properties under their DataMember names, while the [Serializable] formatters work on
 * the private fields. No call order is needed: all state is the per-instance fields.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    /// <summary>
    /// Represents the Entity for &lt;see cref="SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity"/&gt;
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity : BaseEntity {
        
        /// <summary>
        /// Under the [Serializable] formatters these private field names are the stored keys, so
        /// renaming a field breaks streams written with the earlier name. OptionalField lets a
        /// stream that lacks the field still load, leaving the field null. DebuggerStepThrough on
        /// the class means that stepping into any accessor here moves past it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ReportItemCodeField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ReportItemNameField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ColumnCodeField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<short> ColumnIndexField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<decimal> AmountField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string LineNumberField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<decimal> TaxAmountField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ItemNameField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string RemarkField;
        
        /// <summary>
        /// The Name argument fixes the element name that DataContractSerializer writes and expects,
        /// so the C# property can be renamed safely only if Name stays the same. No Order is given,
        /// so the serializer writes BaseEntity members first and then these in ordinal order of
        /// Name; declaration order has no effect.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                // The getter returns the field with no default substituted. An element that was
                // absent on deserialization therefore reads back as null, not as an empty string.
                return this.ReportItemCodeField;
            }
            set {
                // Strings are compared by identity, not by text. Two distinct string instances
                // holding the same characters count as a change, so the field is replaced and the
                // notification fires. Setting null over null does nothing, because
                // ReferenceEquals(null, null) is true.
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    // The literal passed here must match the property name. If the property is
                    // renamed and this string is not, the notification names a member the type no
                    // longer has.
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
                // Same identity test as BBXMBM. Assigning the value just read back from the getter
                // is a no-op, because it is the same reference.
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ColumnCodeField;
            }
            set {
                // Because only reference identity is checked, code that rebuilds a string on every
                // refresh raises a notification on every refresh, even when the text has not
                // changed.
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnIndexField;
            }
            set {
                // Nullable<short>.Equals treats two nulls as equal, a null and a value as
                // different, and two values by numeric comparison. With null stored, setting 3
                // stores it and notifies; setting 3 again does neither. The short range limits the
                // value to -32768 through 32767.
                if ((this.ColumnIndexField.Equals(value) != true)) {
                    this.ColumnIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '金额' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JE")]
        public System.Nullable<decimal> JE {
            get {
                // A zero amount and a missing amount stay distinct here: the field holds null
                // until a value is assigned, and the getter never turns null into 0.
                return this.AmountField;
            }
            set {
                // decimal equality ignores scale. With 1.0m stored, setting 1.00m compares equal,
                // so the field keeps 1.0m and no notification fires. Anything that formats JE
                // therefore still shows one decimal place.
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("JE");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '栏次' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LC")]
        public string LC {
            get {
                return this.LineNumberField;
            }
            set {
                // Only reference equality is tested, so "1" and a separately built "1" count as
                // different. The stored text is not trimmed, parsed or validated.
                if ((object.ReferenceEquals(this.LineNumberField, value) != true)) {
                    this.LineNumberField = value;
                    this.RaisePropertyChanged("LC");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '税额' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SE")]
        public System.Nullable<decimal> SE {
            get {
                return this.TaxAmountField;
            }
            set {
                // Same nullable decimal rule as JE. Going from 5m to null compares unequal, so the
                // field becomes null and the notification fires; going from null to null does
                // nothing.
                if ((this.TaxAmountField.Equals(value) != true)) {
                    this.TaxAmountField = value;
                    this.RaisePropertyChanged("SE");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '项目' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.ItemNameField;
            }
            set {
                // No check ties XM to BBXMMC or any other member. Each string is stored exactly as
                // given, including empty strings, which differ from null.
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        /// <summary>
        /// Every entity here maps ZJ to the same wire name, so shared handling code may rely on
        /// it matching across all of them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                // DataContractSerializer fills these members through their setters. A freshly
                // deserialized object starts with every field null because no constructor runs, so
                // each non-null incoming value raises a notification during deserialization, while
                // a nil element raises none.
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    /// <summary>
    /// Represents the Entity for &lt;see cref="SB_YBNSR_ZZSSBFB5Entity"/&gt;
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSSBFB5Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_YBNSR_ZZSSBFB5Entity : BaseEntity {
        
        /// <summary>
        /// Besides the shared members, this type holds six Nullable&lt;decimal&gt; columns. Nothing
        /// here computes one column from another or checks that they add up; each value is stored
        /// exactly as assigned, and each can be null on its own.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ReportItemCodeField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ReportItemNameField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<decimal> CurrentRealEstateInputTaxAddedField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<decimal> CurrentDeductibleInputTaxField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<decimal> CurrentNonDeductibleInputTaxField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<decimal> CurrentTransferredOutInputTaxField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ColumnCodeField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<short> ColumnIndexField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<decimal> OpeningDeductibleInputTaxField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<decimal> ClosingDeductibleInputTaxField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string RemarkField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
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
        /// No sign or range check is made. Negative values and zero are stored as given, within
        /// decimal's 28 to 29 significant digits.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BQBDCJXSEZJE")]
        public System.Nullable<decimal> BQBDCJXSEZJE {
            get {
                return this.CurrentRealEstateInputTaxAddedField;
            }
            set {
                if ((this.CurrentRealEstateInputTaxAddedField.Equals(value) != true)) {
                    this.CurrentRealEstateInputTaxAddedField = value;
                    this.RaisePropertyChanged("BQBDCJXSEZJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BQKDKBDCJXSE")]
        public System.Nullable<decimal> BQKDKBDCJXSE {
            get {
                return this.CurrentDeductibleInputTaxField;
            }
            set {
                // Equality here is numeric. Setting 0m over 0.00m compares equal and is ignored,
                // so the stored scale stays 0.00m.
                if ((this.CurrentDeductibleInputTaxField.Equals(value) != true)) {
                    this.CurrentDeductibleInputTaxField = value;
                    this.RaisePropertyChanged("BQKDKBDCJXSE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BQYYBDDKJXSE")]
        public System.Nullable<decimal> BQYYBDDKJXSE {
            get {
                return this.CurrentNonDeductibleInputTaxField;
            }
            set {
                if ((this.CurrentNonDeductibleInputTaxField.Equals(value) != true)) {
                    this.CurrentNonDeductibleInputTaxField = value;
                    this.RaisePropertyChanged("BQYYBDDKJXSE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BQZCDDDKBDCJXSE")]
        public System.Nullable<decimal> BQZCDDDKBDCJXSE {
            get {
                return this.CurrentTransferredOutInputTaxField;
            }
            set {
                // As with the other decimal columns, the only gate is the Equals test. Assigning
                // null over a value is accepted, clears the field and notifies.
                if ((this.CurrentTransferredOutInputTaxField.Equals(value) != true)) {
                    this.CurrentTransferredOutInputTaxField = value;
                    this.RaisePropertyChanged("BQZCDDDKBDCJXSE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ColumnCodeField;
            }
            set {
                // CZWDBH uses the same wire name as in the other row types, so code that handles
                // rows of several types through this name sees the same element each time.
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnIndexField;
            }
            set {
                // CZWDXH is nullable, so a row can arrive without an index. Code that orders or
                // looks up rows by it must handle null as well as duplicate values, since nothing
                // here enforces uniqueness.
                if ((this.ColumnIndexField.Equals(value) != true)) {
                    this.ColumnIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QCDDKBDCJXSE")]
        public System.Nullable<decimal> QCDDKBDCJXSE {
            get {
                return this.OpeningDeductibleInputTaxField;
            }
            set {
                // Setting this value has no effect on QMDDKBDCJXSE or any other member: each
                // setter touches only its own field and raises only its own name.
                if ((this.OpeningDeductibleInputTaxField.Equals(value) != true)) {
                    this.OpeningDeductibleInputTaxField = value;
                    this.RaisePropertyChanged("QCDDKBDCJXSE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QMDDKBDCJXSE")]
        public System.Nullable<decimal> QMDDKBDCJXSE {
            get {
                return this.ClosingDeductibleInputTaxField;
            }
            set {
                // Because Equals ignores scale, a change from 100m to 100.00m leaves the field at
                // 100m and raises nothing. Only a numeric difference reaches the field.
                if ((this.ClosingDeductibleInputTaxField.Equals(value) != true)) {
                    this.ClosingDeductibleInputTaxField = value;
                    this.RaisePropertyChanged("QMDDKBDCJXSE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                // Identity comparison again: assigning an equal but separately built string
                // replaces the reference and notifies.
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    /// <summary>
    /// Represents the Entity for &lt;see cref="SB_YBNSR_ZZSSBTLJSJJNSSBBEntity"/&gt;
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSSBTLJSJJNSSBBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_YBNSR_ZZSSBTLJSJJNSSBBEntity : BaseEntity {
        
        /// <summary>
        /// This type adds two Nullable&lt;decimal&gt; columns and an XM string to the shared
        /// members. It follows the same pattern as the others: one private field per property, read
        /// directly and written only on a detected change.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ReportItemCodeField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ReportItemNameField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<decimal> CumulativeDeclaredAmountField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ColumnCodeField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<short> ColumnIndexField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<decimal> CurrentDeclaredCountField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ItemNameField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string RemarkField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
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
        /// No rounding or limit is applied. A value such as 12.345m is kept with its full scale
        /// until a numerically different value is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BNSBLJ")]
        public System.Nullable<decimal> BNSBLJ {
            get {
                return this.CumulativeDeclaredAmountField;
            }
            set {
                if ((this.CumulativeDeclaredAmountField.Equals(value) != true)) {
                    this.CumulativeDeclaredAmountField = value;
                    this.RaisePropertyChanged("BNSBLJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ColumnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnIndexField;
            }
            set {
                // The nullable comparison means a default-initialized row, with this field null,
                // notifies on its first assignment of any value, including 0.
                if ((this.ColumnIndexField.Equals(value) != true)) {
                    this.ColumnIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DQSBS")]
        public System.Nullable<decimal> DQSBS {
            get {
                return this.CurrentDeclaredCountField;
            }
            set {
                // DQSBS is held as decimal, so fractional values such as 2.5m are accepted as
                // given. Nothing here restricts the column to whole numbers.
                if ((this.CurrentDeclaredCountField.Equals(value) != true)) {
                    this.CurrentDeclaredCountField = value;
                    this.RaisePropertyChanged("DQSBS");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.ItemNameField;
            }
            set {
                // XM here shares its wire name with XM in the first and fourth row types, so a
                // client can read that column from any of the three under one name.
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    /// <summary>
    /// Represents the Entity for &lt;see cref="SB_YBNSR_ZZSSBZZSYJSKBEntity"/&gt;
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSSBZZSYJSKBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_YBNSR_ZZSSBZZSYJSKBEntity : BaseEntity {
        
        /// <summary>
        /// This type has the most members of the five: four Nullable&lt;decimal&gt; columns (KCJE,
        /// XSE, YZL and the shared-shape index aside), plus string columns LC, XM and YZSE
        /// alongside the shared members.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ReportItemCodeField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ReportItemNameField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ColumnCodeField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<short> ColumnIndexField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<decimal> DeductibleAmountField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string LineNumberField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ItemNameField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<decimal> SalesAmountField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<decimal> PayableRateField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string PayableTaxAmountField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string RemarkField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ColumnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnIndexField;
            }
            set {
                if ((this.ColumnIndexField.Equals(value) != true)) {
                    this.ColumnIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="KCJE")]
        public System.Nullable<decimal> KCJE {
            get {
                return this.DeductibleAmountField;
            }
            set {
                // There is no check against XSE or any other column. A value larger than XSE, or a
                // negative one, is stored unchanged.
                if ((this.DeductibleAmountField.Equals(value) != true)) {
                    this.DeductibleAmountField = value;
                    this.RaisePropertyChanged("KCJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LC")]
        public string LC {
            get {
                return this.LineNumberField;
            }
            set {
                // LC is text, so values like "1" and "01" are distinct both to this setter and on
                // the wire. No numeric ordering comes from this member.
                if ((object.ReferenceEquals(this.LineNumberField, value) != true)) {
                    this.LineNumberField = value;
                    this.RaisePropertyChanged("LC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XSE")]
        public System.Nullable<decimal> XSE {
            get {
                return this.SalesAmountField;
            }
            set {
                // Same numeric equality as the other decimals. With null stored, assigning 0m
                // counts as a change because null and a value compare unequal.
                if ((this.SalesAmountField.Equals(value) != true)) {
                    this.SalesAmountField = value;
                    this.RaisePropertyChanged("XSE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YZL")]
        public System.Nullable<decimal> YZL {
            get {
                return this.PayableRateField;
            }
            set {
                // No range is enforced on YZL, so 0.03m and 3m are both stored as given. Any
                // meaning of the number is left to the code that reads it.
                if ((this.PayableRateField.Equals(value) != true)) {
                    this.PayableRateField = value;
                    this.RaisePropertyChanged("YZL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YZSE")]
        public string YZSE {
            get {
                return this.PayableTaxAmountField;
            }
            set {
                // YZSE is a string, unlike XSE, KCJE and YZL. Its setter compares by reference,
                // and nothing parses its content, so "12.50" and "12.5" are simply different
                // values here.
                if ((object.ReferenceEquals(this.PayableTaxAmountField, value) != true)) {
                    this.PayableTaxAmountField = value;
                    this.RaisePropertyChanged("YZSE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    /// <summary>
    /// Represents the Entity for &lt;see cref="SB_YBNSR_BFCPXSTJBEntity"/&gt;
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_BFCPXSTJBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_YBNSR_BFCPXSTJBEntity : BaseEntity {
        
        /// <summary>
        /// This is the smallest of the five types: two Nullable&lt;decimal&gt; columns, XSE and
        /// XSSL, besides the shared members, with the same guarded-setter pattern.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ReportItemCodeField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ReportItemNameField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string ColumnCodeField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<short> ColumnIndexField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<decimal> SalesAmountField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private System.Nullable<decimal> SalesQuantityField;
        
        [global::System.Runtime.Serialization.OptionalField(VersionAdded=1)]
        private string RemarkField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ColumnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnIndexField;
            }
            set {
                if ((this.ColumnIndexField.Equals(value) != true)) {
                    this.ColumnIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XSE")]
        public System.Nullable<decimal> XSE {
            get {
                return this.SalesAmountField;
            }
            set {
                // XSE carries the same wire name as XSE in the fourth row type. Equality ignores
                // scale, so setting 10.0m over 10m is ignored.
                if ((this.SalesAmountField.Equals(value) != true)) {
                    this.SalesAmountField = value;
                    this.RaisePropertyChanged("XSE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XSSL")]
        public System.Nullable<decimal> XSSL {
            get {
                return this.SalesQuantityField;
            }
            set {
                // XSSL is a decimal, so fractional values pass through. A null here stays distinct
                // from zero both in memory and on the wire.
                if ((this.SalesQuantityField.Equals(value) != true)) {
                    this.SalesQuantityField = value;
                    this.RaisePropertyChanged("XSSL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                // The last shared member follows the same rule: a new reference is stored and
                // announced under "ZJ", and the same reference assigned again is ignored.
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
