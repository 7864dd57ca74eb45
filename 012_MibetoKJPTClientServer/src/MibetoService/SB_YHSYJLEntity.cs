/*
 * Carries fifteen strings and one nullable DateTime, exchanged by DataContractSerializer as
 * SB_YHSYJLEntity. Every property reads its private field. Every setter writes the field and calls
 * RaisePropertyChanged with the property's name only when the value differs, comparing strings by
 * reference and the DateTime? with Nullable.Equals. Thirteen members set an explicit DataMember
 * Name equal to the property name. Three members (CMD5, DLIP, MAC) take their wire name from the
 * property itself.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Having Serializable alongside DataContract lets the runtime formatters handle this class
    /// through its fields. There, OptionalField lets streams that lack a field still load.
    /// DataContractSerializer uses the DataMember properties instead.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_YHSYJLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_YHSYJLEntity : BaseEntity {
        
        /// <summary>
        /// BY1Field and BY2Field, like every field here, start null on a new instance, since the
        /// class assigns no field outside its setters.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CMD5Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZXTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DLIPField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DYJGField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DYXTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LSHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MACField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MD5Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYSHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SYGNField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        /// <summary>
        /// The wire name stays BY1 while the property is called BY1; renaming the property is
        /// safe, but changing Name would break the exchange with the service.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BY1")]
        public string BY1 {
            get {
                return this.BY1Field;
            }
            set {
                // Only a different string instance passes this check. Assigning BY1 its own
                // current value does nothing, while a copy with equal text still triggers
                // RaisePropertyChanged.
                if ((object.ReferenceEquals(this.BY1Field, value) != true)) {
                    this.BY1Field = value;
                    // Because the field is set first, a handler triggered by
                    // RaisePropertyChanged("BY1") reads the new value through the getter.
                    this.RaisePropertyChanged("BY1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BY2")]
        public string BY2 {
            get {
                return this.BY2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY2Field, value) != true)) {
                    this.BY2Field = value;
                    this.RaisePropertyChanged("BY2");
                }
            }
        }
        
        /// <summary>
        /// No Name is given, so the serializer uses the property name CMD5 as the element name.
        /// Renaming this property therefore changes the wire format, which is not true of the
        /// members that set Name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CMD5 {
            get {
                return this.CMD5Field;
            }
            set {
                if ((object.ReferenceEquals(this.CMD5Field, value) != true)) {
                    this.CMD5Field = value;
                    this.RaisePropertyChanged("CMD5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZXT")]
        public string CZXT {
            get {
                return this.CZXTField;
            }
            set {
                if ((object.ReferenceEquals(this.CZXTField, value) != true)) {
                    this.CZXTField = value;
                    this.RaisePropertyChanged("CZXT");
                }
            }
        }
        
        /// <summary>
        /// Like CMD5 and MAC, DLIP takes its element name from the property. All three still sort
        /// by that name, so DLIP is written between CZXT and DYJG.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DLIP {
            get {
                return this.DLIPField;
            }
            set {
                if ((object.ReferenceEquals(this.DLIPField, value) != true)) {
                    this.DLIPField = value;
                    this.RaisePropertyChanged("DLIP");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DYJG")]
        public string DYJG {
            get {
                return this.DYJGField;
            }
            set {
                if ((object.ReferenceEquals(this.DYJGField, value) != true)) {
                    this.DYJGField = value;
                    this.RaisePropertyChanged("DYJG");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DYXT")]
        public string DYXT {
            get {
                return this.DYXTField;
            }
            set {
                if ((object.ReferenceEquals(this.DYXTField, value) != true)) {
                    this.DYXTField = value;
                    this.RaisePropertyChanged("DYXT");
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
        
        /// <summary>
        /// GXSJ is nullable here, so an absent GXSJ element leaves null rather than
        /// DateTime.MinValue. Code reading GXSJ must test HasValue before using Value, which throws
        /// InvalidOperationException when null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                // Nullable<DateTime>.Equals treats two nulls as equal and null against any date as
                // different; between two dates it compares ticks only. Worked case: replacing a
                // Local value with a Utc value of identical ticks raises nothing, and the old Kind
                // remains.
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        /// <summary>
        /// LSH is an ordinary string member with no uniqueness or format rule in this class, so two
        /// instances may carry the same LSH.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LSH")]
        public string LSH {
            get {
                return this.LSHField;
            }
            set {
                if ((object.ReferenceEquals(this.LSHField, value) != true)) {
                    this.LSHField = value;
                    this.RaisePropertyChanged("LSH");
                }
            }
        }
        
        /// <summary>
        /// MAC has no explicit Name, so its element is named from the property. It sorts before MD5
        /// because 'A' precedes 'D' in ordinal order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MAC {
            get {
                return this.MACField;
            }
            set {
                if ((object.ReferenceEquals(this.MACField, value) != true)) {
                    this.MACField = value;
                    this.RaisePropertyChanged("MAC");
                }
            }
        }
        
        /// <summary>
        /// MD5 and CMD5 are independent string members. Setting one leaves the other untouched, and
        /// neither setter checks length or format.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="MD5")]
        public string MD5 {
            get {
                return this.MD5Field;
            }
            set {
                if ((object.ReferenceEquals(this.MD5Field, value) != true)) {
                    this.MD5Field = value;
                    this.RaisePropertyChanged("MD5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QYMC")]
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
        
        /// <summary>
        /// QYMC and QYSH sort in that order on the wire, since 'M' precedes 'S'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QYSH")]
        public string QYSH {
            get {
                return this.QYSHField;
            }
            set {
                if ((object.ReferenceEquals(this.QYSHField, value) != true)) {
                    this.QYSHField = value;
                    this.RaisePropertyChanged("QYSH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SYGN")]
        public string SYGN {
            get {
                return this.SYGNField;
            }
            set {
                if ((object.ReferenceEquals(this.SYGNField, value) != true)) {
                    this.SYGNField = value;
                    this.RaisePropertyChanged("SYGN");
                }
            }
        }
        
        /// <summary>
        /// The wire name ZJ recurs across these contracts and maps to a property named ZJ
        /// in each.
        /// </summary>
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
