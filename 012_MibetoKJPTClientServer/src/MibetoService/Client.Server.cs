/*
 * Defines the data contracts the DataContractSerializer uses to exchange records with the service.
 * There are four flat records and one aggregate, SaveResidentEnterpriseReportEntity, which carries
 * arrays of detail records plus three single records in one message. Each class keeps its values
 * in private backing fields and exposes them through properties marked DataMember, so wire element
 * names come from the property names and each class's contract Name and Namespace. Every setter
 * stores the value and calls the inherited RaisePropertyChanged only when the new value differs
 * from the stored one. Reference-typed members are compared by identity and value-typed members
 * with Equals.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    /// <summary>
    /// The serializer matches instances by this Name and Namespace pair, not by the C# class name.
    /// Renaming the class is harmless, but changing either argument means client and service stop
    /// recognising each other's SB_XFS_TLBTEntity instances.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_TLBTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_XFS_TLBTEntity : BaseEntity {
        
        /// <summary>
        /// OptionalField only affects the formatter-based path enabled by Serializable, where a
        /// payload missing this field deserializes without an error. The DataContractSerializer
        /// ignores the field itself and reads and writes the BBXMBM property instead.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY1Field;
        
        /// <summary>
        /// Because BY2 is nullable, a nil BY2 element in the payload deserializes to null rather
        /// than to 0, so callers must handle a missing value before doing arithmetic with it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BY2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        /// <summary>
        /// The value must fit in a 16-bit signed range, -32768 to 32767. A payload carrying 40000
        /// for CZWDXH cannot be read into this field, and deserialization of the whole object
        /// fails.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        /// <summary>
        /// Holds a nullable DateTime, so an element without a value arrives as null instead of
        /// DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SKSSQField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TBRQField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        /// <summary>
        /// DataMember sits on the property, so the element is named BBXMBM, and renaming the
        /// property changes the wire name unless a Name argument is added. With no Order set,
        /// members are written base-class first and then in alphabetical order, which matches the
        /// order of the properties here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMBM {
            get {
                return this.BBXMBMField;
            }
            set {
                // Only the identical string instance is skipped. Assigning a new string with the
                // same text, such as one built from user input, still stores it and raises the
                // notification. Assigning null when the field is already null raises nothing.
                if ((object.ReferenceEquals(this.BBXMBMField, value) != true)) {
                    this.BBXMBMField = value;
                    // The property name is passed as a literal string. If the property is renamed
                    // and this string is not updated, the notification keeps naming the old
                    // property.
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMMC {
            get {
                return this.BBXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMCField, value) != true)) {
                    this.BBXMMCField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// EmitDefaultValue is left at its default of true, so a null BY2 is written as a nil
        /// element rather than omitted. The receiver sees the member present but empty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BY2 {
            get {
                return this.BY2Field;
            }
            set {
                // Nullable equality treats two nulls as equal and otherwise compares values.
                // Decimal equality ignores trailing zeros, so assigning 1.0m when the field holds
                // 1.00m raises nothing and the stored value keeps the scale 1.00.
                if ((this.BY2Field.Equals(value) != true)) {
                    this.BY2Field = value;
                    this.RaisePropertyChanged("BY2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                // Going from null to 0 counts as a change. A null nullable compared with a boxed 0
                // is not equal, so the field becomes 0 and the notification fires.
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind. Assigning a Utc value
                // whose ticks equal the stored Local value is skipped, and the field keeps the old
                // Kind.
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NSRMC {
            get {
                return this.NSRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRMCField, value) != true)) {
                    this.NSRMCField = value;
                    this.RaisePropertyChanged("NSRMC");
                }
            }
        }
        
        /// <summary>
        /// As with every string member here, the value is stored as given. No length, format or
        /// emptiness check is made before it is kept or sent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NSRSBH {
            get {
                return this.NSRSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRSBHField, value) != true)) {
                    this.NSRSBHField = value;
                    this.RaisePropertyChanged("NSRSBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SKSSQ {
            get {
                return this.SKSSQField;
            }
            set {
                if ((object.ReferenceEquals(this.SKSSQField, value) != true)) {
                    this.SKSSQField = value;
                    this.RaisePropertyChanged("SKSSQ");
                }
            }
        }
        
        /// <summary>
        /// TBRQ is a string, not a DateTime, so the serializer does not parse it. Any text,
        /// including an empty string, round-trips unchanged and must be interpreted by the caller.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TBRQ {
            get {
                return this.TBRQField;
            }
            set {
                if ((object.ReferenceEquals(this.TBRQField, value) != true)) {
                    this.TBRQField = value;
                    this.RaisePropertyChanged("TBRQ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                // ZJ is treated like every other string member. Nothing here prevents it from
                // being changed after it is set or compares it with other records.
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    /// <summary>
    /// This contract is distinct from US_YHQYEntity even though the two share many member names.
    /// The serializer tells them apart only by this Name, so an instance of one cannot be sent
    /// where the other is expected.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="US_QYGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class US_QYGLEntity : BaseEntity {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRMCField;
        
        /// <summary>
        /// Here GXSJ is a string, whereas SB_XFS_TLBTEntity and SB_JMQYCGWGQYXXBGB_MX1Entity hold a
        /// nullable DateTime under the same name. Copying between them needs an explicit
        /// conversion, and this text is carried with no format check.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXSJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBHField;
        
        /// <summary>
        /// QYBZ is not nullable. If the payload omits it, the field keeps its default of 0, so a
        /// real 0 cannot be told apart from a missing value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QYBZField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZ_BYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSDJSField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SWJGBMField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SWJGMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_YHQYField;

        /// <summary>
        /// With no Order set, members are written alphabetically, so BZ comes first and ZJ_YHQY
        /// last. Adding a property shifts only the members that sort after it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BZ {
            get {
                return this.BZField;
            }
            set {
                if ((object.ReferenceEquals(this.BZField, value) != true)) {
                    this.BZField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GXRMC {
            get {
                return this.GXRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRMCField, value) != true)) {
                    this.GXRMCField = value;
                    this.RaisePropertyChanged("GXRMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                // Because GXSJ is a string in this class, two different string instances holding
                // the same timestamp text count as a change and raise the notification.
                if ((object.ReferenceEquals(this.GXSJField, value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QYBH {
            get {
                return this.QYBHField;
            }
            set {
                if ((object.ReferenceEquals(this.QYBHField, value) != true)) {
                    this.QYBHField = value;
                    this.RaisePropertyChanged("QYBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QYBZ {
            get {
                return this.QYBZField;
            }
            set {
                // Int equality compares values, so assigning the current number raises nothing. On
                // a new object, assigning 0 also raises nothing, because the field already starts
                // at 0.
                if ((this.QYBZField.Equals(value) != true)) {
                    this.QYBZField = value;
                    this.RaisePropertyChanged("QYBZ");
                }
            }
        }
        
        /// <summary>
        /// QYBZ_BY is kept separately from QYBZ. Setting one neither updates nor notifies the
        /// other, so callers that need them consistent must set both.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QYBZ_BY {
            get {
                return this.QYBZ_BYField;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZ_BYField, value) != true)) {
                    this.QYBZ_BYField = value;
                    this.RaisePropertyChanged("QYBZ_BY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QYMC {
            get {
                return this.QYMCField;
            }
            set {
                if ((object.ReferenceEquals(this.QYMCField, value) != true)) {
                    this.QYMCField = value;
                    this.RaisePropertyChanged("QYMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SSDJS {
            get {
                return this.SSDJSField;
            }
            set {
                if ((object.ReferenceEquals(this.SSDJSField, value) != true)) {
                    this.SSDJSField = value;
                    this.RaisePropertyChanged("SSDJS");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SWJGBM {
            get {
                return this.SWJGBMField;
            }
            set {
                if ((object.ReferenceEquals(this.SWJGBMField, value) != true)) {
                    this.SWJGBMField = value;
                    this.RaisePropertyChanged("SWJGBM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SWJGMC {
            get {
                return this.SWJGMCField;
            }
            set {
                if ((object.ReferenceEquals(this.SWJGMCField, value) != true)) {
                    this.SWJGMCField = value;
                    this.RaisePropertyChanged("SWJGMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// ZJ_YHQY is a plain string. Nothing in this class reads it or checks it against ZJ or any
        /// other member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ_YHQY {
            get {
                return this.ZJ_YHQYField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_YHQYField, value) != true)) {
                    this.ZJ_YHQYField = value;
                    this.RaisePropertyChanged("ZJ_YHQY");
                }
            }
        }
    }
    
    /// <summary>
    /// Shares BZ, GXR, GXRMC, GXSJ, QYBH, QYBZ, QYBZ_BY, QYMC and ZJ with US_QYGLEntity, but the
    /// two classes have no common type except BaseEntity. Converting one into the other means
    /// copying those nine members one by one.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="US_YHQYEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class US_YHQYEntity : BaseEntity {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DLIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DLMCField;
        
        /// <summary>
        /// F_QYZJ and F_YHZJ are plain strings. Nothing here checks that they match the ZJ of any
        /// other object before they are stored or sent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_QYZJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_YHZJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXSJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBHField;
        
        /// <summary>
        /// As in US_QYGLEntity, QYBZ is a non-nullable int, so an omitted element leaves it at 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QYBZField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZ_BYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BZ {
            get {
                return this.BZField;
            }
            set {
                if ((object.ReferenceEquals(this.BZField, value) != true)) {
                    this.BZField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DLID {
            get {
                return this.DLIDField;
            }
            set {
                // The same identity check applies to DLID: an equal but distinct string still
                // triggers a notification, while the very same instance does not.
                if ((object.ReferenceEquals(this.DLIDField, value) != true)) {
                    this.DLIDField = value;
                    this.RaisePropertyChanged("DLID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DLMC {
            get {
                return this.DLMCField;
            }
            set {
                if ((object.ReferenceEquals(this.DLMCField, value) != true)) {
                    this.DLMCField = value;
                    this.RaisePropertyChanged("DLMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string F_QYZJ {
            get {
                return this.F_QYZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_QYZJField, value) != true)) {
                    this.F_QYZJField = value;
                    this.RaisePropertyChanged("F_QYZJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string F_YHZJ {
            get {
                return this.F_YHZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_YHZJField, value) != true)) {
                    this.F_YHZJField = value;
                    this.RaisePropertyChanged("F_YHZJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GXRMC {
            get {
                return this.GXRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRMCField, value) != true)) {
                    this.GXRMCField = value;
                    this.RaisePropertyChanged("GXRMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                // GXSJ is a string in this class too, so assigning it from a nullable DateTime
                // member of another entity requires an explicit conversion and format choice by
                // the caller.
                if ((object.ReferenceEquals(this.GXSJField, value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QYBH {
            get {
                return this.QYBHField;
            }
            set {
                if ((object.ReferenceEquals(this.QYBHField, value) != true)) {
                    this.QYBHField = value;
                    this.RaisePropertyChanged("QYBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QYBZ {
            get {
                return this.QYBZField;
            }
            set {
                // Matches QYBZ in US_QYGLEntity: a notification fires only when the integer value
                // actually changes.
                if ((this.QYBZField.Equals(value) != true)) {
                    this.QYBZField = value;
                    this.RaisePropertyChanged("QYBZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QYBZ_BY {
            get {
                return this.QYBZ_BYField;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZ_BYField, value) != true)) {
                    this.QYBZ_BYField = value;
                    this.RaisePropertyChanged("QYBZ_BY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QYMC {
            get {
                return this.QYMCField;
            }
            set {
                if ((object.ReferenceEquals(this.QYMCField, value) != true)) {
                    this.QYMCField = value;
                    this.RaisePropertyChanged("QYMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    /// <summary>
    /// Bundles four arrays of detail records and three single records so they travel in one
    /// message. Any member may be null, and this class does not check that the arrays and single
    /// records belong to the same report.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SaveResidentEnterpriseReportEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SaveResidentEnterpriseReportEntity : BaseEntity {
        
        /// <summary>
        /// The DataContractSerializer writes an array as a wrapper element holding one item element
        /// per entry. A null array is written as nil and an empty array as an empty wrapper, so the
        /// receiver can tell them apart.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_JMQYCGWGQYXXBGB_MX1Entity[] listSB_JMQYCGWGQYXXBGB_MX1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_JMQYCGWGQYXXBGB_MX2Entity[] listSB_JMQYCGWGQYXXBGB_MX2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_JMQYCGWGQYXXBGB_MX3Entity[] listSB_JMQYCGWGQYXXBGB_MX3Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_JMQYCGWGQYXXBGB_MX4Entity[] listSB_JMQYCGWGQYXXBGB_MX4Field;
        
        /// <summary>
        /// This member is a single object rather than an array. Null is allowed and is sent as a
        /// nil element.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_JMQYCGWGQYXXBGB_BTEntity sb_jmqycgwgqyxxbgb_btEntityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity sb_sbjlbEntityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbEntityField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JMQYCGWGQYXXBGB_MX1Entity[] listSB_JMQYCGWGQYXXBGB_MX1 {
            get {
                return this.listSB_JMQYCGWGQYXXBGB_MX1Field;
            }
            set {
                // Only replacing the whole array raises a notification. Writing into an element,
                // for example assigning to index 0, changes the contents without reaching this
                // setter, and assigning the same array instance again is skipped by
                // ReferenceEquals.
                if ((object.ReferenceEquals(this.listSB_JMQYCGWGQYXXBGB_MX1Field, value) != true)) {
                    this.listSB_JMQYCGWGQYXXBGB_MX1Field = value;
                    this.RaisePropertyChanged("listSB_JMQYCGWGQYXXBGB_MX1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JMQYCGWGQYXXBGB_MX2Entity[] listSB_JMQYCGWGQYXXBGB_MX2 {
            get {
                return this.listSB_JMQYCGWGQYXXBGB_MX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JMQYCGWGQYXXBGB_MX2Field, value) != true)) {
                    this.listSB_JMQYCGWGQYXXBGB_MX2Field = value;
                    this.RaisePropertyChanged("listSB_JMQYCGWGQYXXBGB_MX2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JMQYCGWGQYXXBGB_MX3Entity[] listSB_JMQYCGWGQYXXBGB_MX3 {
            get {
                return this.listSB_JMQYCGWGQYXXBGB_MX3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JMQYCGWGQYXXBGB_MX3Field, value) != true)) {
                    this.listSB_JMQYCGWGQYXXBGB_MX3Field = value;
                    this.RaisePropertyChanged("listSB_JMQYCGWGQYXXBGB_MX3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JMQYCGWGQYXXBGB_MX4Entity[] listSB_JMQYCGWGQYXXBGB_MX4 {
            get {
                return this.listSB_JMQYCGWGQYXXBGB_MX4Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JMQYCGWGQYXXBGB_MX4Field, value) != true)) {
                    this.listSB_JMQYCGWGQYXXBGB_MX4Field = value;
                    this.RaisePropertyChanged("listSB_JMQYCGWGQYXXBGB_MX4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JMQYCGWGQYXXBGB_BTEntity sb_jmqycgwgqyxxbgb_btEntity {
            get {
                return this.sb_jmqycgwgqyxxbgb_btEntityField;
            }
            set {
                // The comparison is by reference, so assigning a different object whose members
                // all equal the current one still replaces it and raises the notification.
                if ((object.ReferenceEquals(this.sb_jmqycgwgqyxxbgb_btEntityField, value) != true)) {
                    this.sb_jmqycgwgqyxxbgb_btEntityField = value;
                    this.RaisePropertyChanged("sb_jmqycgwgqyxxbgb_btEntity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBJLBEntity sb_sbjlbEntity {
            get {
                return this.sb_sbjlbEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbjlbEntityField, value) != true)) {
                    this.sb_sbjlbEntityField = value;
                    this.RaisePropertyChanged("sb_sbjlbEntity");
                }
            }
        }
        
        /// <summary>
        /// Like the other single records, this object is held by reference. Changing its own
        /// properties later affects what this entity sends, without raising a notification here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBZBEntity sb_sbzbEntity {
            get {
                return this.sb_sbzbEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbzbEntityField, value) != true)) {
                    this.sb_sbzbEntityField = value;
                    this.RaisePropertyChanged("sb_sbzbEntity");
                }
            }
        }
    }
    
    /// <summary>
    /// The C# name SB_JMQYCGWGQYXXBGB_MX1Entity maps to the contract name
    /// SB_JMQYCGWGQYXXBGB_MX1Entity. Keep the Name argument if the class is renamed, or the service
    /// will no longer recognise the items.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_JMQYCGWGQYXXBGB_MX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_JMQYCGWGQYXXBGB_MX1Entity : BaseEntity {
        
        /// <summary>
        /// CGBL is stored as a binary double, so a value like 0.1 is held only approximately.
        /// Adding 0.1 and 0.2 gives 0.30000000000000004, not 0.3, which matters if shares are
        /// summed and compared.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CGBLField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CGGDMCField;
        
        /// <summary>
        /// CGGDMC_WW is a separate string from CGGDMC. Setting one never updates the other.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CGGDMC_WWField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CGLXField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        /// <summary>
        /// As in SB_XFS_TLBTEntity, GXSJ is a nullable DateTime here, unlike the string GXSJ in the
        /// US_ entities.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JZDHCLDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JZDHCLD_WWField;
        
        /// <summary>
        /// QSRQ is nullable, so a missing date arrives as null rather than DateTime.MinValue.
        /// Callers must check HasValue before using it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> QSRQField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> CGBL {
            get {
                return this.CGBLField;
            }
            set {
                // Nullable double equality uses double.Equals, which treats NaN as equal to itself
                // even though NaN == NaN is false. Assigning NaN over a stored NaN therefore
                // raises nothing, while assigning 0.0 over -0.0 is also skipped because the two
                // compare equal.
                if ((this.CGBLField.Equals(value) != true)) {
                    this.CGBLField = value;
                    this.RaisePropertyChanged("CGBL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CGGDMC {
            get {
                return this.CGGDMCField;
            }
            set {
                if ((object.ReferenceEquals(this.CGGDMCField, value) != true)) {
                    this.CGGDMCField = value;
                    this.RaisePropertyChanged("CGGDMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CGGDMC_WW {
            get {
                return this.CGGDMC_WWField;
            }
            set {
                if ((object.ReferenceEquals(this.CGGDMC_WWField, value) != true)) {
                    this.CGGDMC_WWField = value;
                    this.RaisePropertyChanged("CGGDMC_WW");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CGLX {
            get {
                return this.CGLXField;
            }
            set {
                if ((object.ReferenceEquals(this.CGLXField, value) != true)) {
                    this.CGLXField = value;
                    this.RaisePropertyChanged("CGLX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                // Null and 0 are different values here, so clearing CZWDXH to null after it was 0
                // raises the notification.
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JZDHCLD {
            get {
                return this.JZDHCLDField;
            }
            set {
                if ((object.ReferenceEquals(this.JZDHCLDField, value) != true)) {
                    this.JZDHCLDField = value;
                    this.RaisePropertyChanged("JZDHCLD");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JZDHCLD_WW {
            get {
                return this.JZDHCLD_WWField;
            }
            set {
                if ((object.ReferenceEquals(this.JZDHCLD_WWField, value) != true)) {
                    this.JZDHCLD_WWField = value;
                    this.RaisePropertyChanged("JZDHCLD_WW");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> QSRQ {
            get {
                return this.QSRQField;
            }
            set {
                // Assigning the same date with a different DateTimeKind is treated as no change,
                // because only ticks are compared, so the stored Kind is kept.
                if ((this.QSRQField.Equals(value) != true)) {
                    this.QSRQField = value;
                    this.RaisePropertyChanged("QSRQ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                // Replacing ZJ on a detail item raises a notification only on that item. The
                // containing SaveResidentEnterpriseReportEntity is not notified, since its array
                // reference does not change.
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
