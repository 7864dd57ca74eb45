/*
 * Carries sixteen strings and one DateTime between client and service through
 * DataContractSerializer, under the contract name SB_GY_JYEntity. Each public property reads its
 * private backing field directly. Each setter writes the field and calls RaisePropertyChanged with
 * the property's own name, but only when the incoming value differs from the stored one. Strings
 * are compared by reference and the DateTime by value, so the two kinds of member decide "changed"
 * differently. No member validates, converts or derives its value from another.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// The DataContract Name and Namespace fix the identity that the serializer writes and expects,
    /// whatever the CLR class name is. Both must match the service's contract, or messages will
    /// fail to deserialize as this type. Serializable lets the runtime formatters handle the class
    /// as well. DebuggerStepThrough makes the debugger step over these accessors.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_GY_JYEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_GY_JYEntity : BaseEntity {
        
        /// <summary>
        /// OptionalField matters only to the runtime formatters enabled by Serializable: a stream
        /// written without this field still loads and leaves it null. DataContractSerializer does
        /// not read these fields. It works through the DataMember properties below.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBSXField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_GNZJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        /// <summary>
        /// Unlike the string fields, this DateTime cannot hold null. When the GXSJ element is
        /// absent from a message, the field stays at default(DateTime), which is DateTime.MinValue.
        /// Callers cannot tell that case apart from an explicitly sent minimum date.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime GXSJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GZField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JDSZField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSGZField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSGZLField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSGZRField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JYSXField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QZField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QZJYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXBMField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXNRField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXNRYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        /// <summary>
        /// With no Order setting, DataContractSerializer writes data members in ordinal order of
        /// their wire names. The properties here are declared in that same order (BBSX, F_GNZJ,
        /// GXR, GXSJ, GZ and so on up to ZJ), so the source order mirrors the XML order. Changing a
        /// Name moves its element to a new position.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBSX")]
        public string BBSX {
            get {
                return this.BBSXField;
            }
            set {
                // ReferenceEquals compares identity, not text. Worked case: BBSXField holds "ab"
                // and a separately built string "ab" is assigned. The check is false, so the field
                // is replaced and RaisePropertyChanged fires although the text is unchanged.
                // Assigning the same instance, or null over null, does nothing.
                if ((object.ReferenceEquals(this.BBSXField, value) != true)) {
                    this.BBSXField = value;
                    // The field is written before this call, so any code run by
                    // RaisePropertyChanged that reads BBSX sees the new value. The compiler does
                    // not check the literal "BBSX", so renaming the property without editing it
                    // leaves the call using the old name.
                    this.RaisePropertyChanged("BBSX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.DateTime GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                // DateTime.Equals compares ticks only and ignores Kind. Worked case: a stored
                // Local value and an assigned Utc value with the same ticks count as equal, so the
                // setter keeps the old Kind and raises nothing. A one-tick difference counts as a
                // change.
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GZ")]
        public string GZ {
            get {
                return this.GZField;
            }
            set {
                if ((object.ReferenceEquals(this.GZField, value) != true)) {
                    this.GZField = value;
                    this.RaisePropertyChanged("GZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JDSZ")]
        public string JDSZ {
            get {
                return this.JDSZField;
            }
            set {
                if ((object.ReferenceEquals(this.JDSZField, value) != true)) {
                    this.JDSZField = value;
                    this.RaisePropertyChanged("JDSZ");
                }
            }
        }
        
        /// <summary>
        /// JSGZ, JSGZL and JSGZR are three separate wire elements with independent backing fields,
        /// and setting one never touches the others. They sort in that order because a name that is
        /// a prefix of another comes first in ordinal comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JSGZ")]
        public string JSGZ {
            get {
                return this.JSGZField;
            }
            set {
                if ((object.ReferenceEquals(this.JSGZField, value) != true)) {
                    this.JSGZField = value;
                    this.RaisePropertyChanged("JSGZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JSGZL")]
        public string JSGZL {
            get {
                return this.JSGZLField;
            }
            set {
                if ((object.ReferenceEquals(this.JSGZLField, value) != true)) {
                    this.JSGZLField = value;
                    this.RaisePropertyChanged("JSGZL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JSGZR")]
        public string JSGZR {
            get {
                return this.JSGZRField;
            }
            set {
                if ((object.ReferenceEquals(this.JSGZRField, value) != true)) {
                    this.JSGZRField = value;
                    this.RaisePropertyChanged("JSGZR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JYSX")]
        public string JYSX {
            get {
                return this.JYSXField;
            }
            set {
                if ((object.ReferenceEquals(this.JYSXField, value) != true)) {
                    this.JYSXField = value;
                    this.RaisePropertyChanged("JYSX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QYBZ")]
        public string QYBZ {
            get {
                return this.QYBZField;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZField, value) != true)) {
                    this.QYBZField = value;
                    this.RaisePropertyChanged("QYBZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QZ")]
        public string QZ {
            get {
                return this.QZField;
            }
            set {
                if ((object.ReferenceEquals(this.QZField, value) != true)) {
                    this.QZField = value;
                    this.RaisePropertyChanged("QZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QZJY")]
        public string QZJY {
            get {
                return this.QZJYField;
            }
            set {
                if ((object.ReferenceEquals(this.QZJYField, value) != true)) {
                    this.QZJYField = value;
                    this.RaisePropertyChanged("QZJY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XXBM")]
        public string XXBM {
            get {
                return this.XXBMField;
            }
            set {
                if ((object.ReferenceEquals(this.XXBMField, value) != true)) {
                    this.XXBMField = value;
                    this.RaisePropertyChanged("XXBM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XXNR")]
        public string XXNR {
            get {
                return this.XXNRField;
            }
            set {
                if ((object.ReferenceEquals(this.XXNRField, value) != true)) {
                    this.XXNRField = value;
                    this.RaisePropertyChanged("XXNR");
                }
            }
        }
        
        /// <summary>
        /// XXNR and XXNRY sit next to each other on the wire for the same reason: XXNR is a prefix
        /// of XXNRY, so ordinal comparison puts the shorter name first.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XXNRY")]
        public string XXNRY {
            get {
                return this.XXNRYField;
            }
            set {
                if ((object.ReferenceEquals(this.XXNRYField, value) != true)) {
                    this.XXNRYField = value;
                    this.RaisePropertyChanged("XXNRY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
