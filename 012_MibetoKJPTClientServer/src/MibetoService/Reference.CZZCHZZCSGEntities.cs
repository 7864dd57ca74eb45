/*
 * Declares four data contract classes, each derived from BaseEntity, that DataContractSerializer
 * reads and writes under the Mibeto.KJPT.Entity contract namespace. Every value sits in a private
 * backing field marked OptionalField and is exposed through a public DataMember property. Nearly
 * every property fixes its wire name with Name; JINE alone takes its name from the property. Each
 * setter compares the incoming value with the stored one and, only when they differ, stores it and
 * then passes the property name to the inherited RaisePropertyChanged. The classes share no state,
 * but all four declare CZWDBH, CZWDXH, GXR, GXSJ and ZJ, and the second and third also share GDMC.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;

    /// <summary>
    /// SB_SDSNBA_CZ_ZCHZ_BTEntity holds twenty-two nullable values: seventeen strings, one short,
    /// one int and three DateTimes. Beyond the change-checked setters it has no logic. The
    /// attributes below make the debugger step over its accessors and bind its members to the data
    /// contract name and namespace given in the DataContract attribute. That name and namespace are
    /// what the other side of the contract must match for deserialization to pick this type.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_ZCHZ_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    public class SB_SDSNBA_CZ_ZCHZ_BTEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        /// <summary>
        /// OptionalField matters only to formatter-based serialization, which the Serializable
        /// attribute on the class enables. It lets a stream that lacks this field still
        /// deserialize, leaving the field null. DataContractSerializer ignores the attribute and
        /// goes through the CWFZR property instead.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CWFZRField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CWFZR2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZJYLXField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        /// <summary>
        /// A Nullable&lt;short&gt; starts with HasValue false, so until something assigns it,
        /// CZWDXH reads as null rather than 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DSFLXField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DWDZField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DWDZ2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        /// <summary>
        /// GXSJField, KGQSSJField and ZHWCRField start as null. A serialized instance that was
        /// never assigned these values therefore carries nil elements rather than
        /// DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> KGQSSJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXDHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MGSLXField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZGSWJGField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZGSWJG2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZGSWJGBMField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZGSWJGBM2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZGSWJGSLYJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ZHWCRField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        /// <summary>
        /// The Name value is the XML element name on the wire, so changing it breaks the match with
        /// the other side even if the property keeps its name. IsRequired is left at false, so an
        /// incoming message without a CWFZR element deserializes without error and leaves the
        /// property null. EmitDefaultValue stays true, so a null value is still written, as a nil
        /// element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CWFZR")]
        public string CWFZR {
            get {
                return this.CWFZRField;
            }
            set {
                // Strings are compared by reference, not by content. A different string instance
                // holding the same text as the stored one counts as a change: it is stored and
                // RaisePropertyChanged is called again. Assigning null over null is the one string
                // case sure to do nothing.
                if ((object.ReferenceEquals(this.CWFZRField, value) != true)) {
                    // The field is assigned before RaisePropertyChanged runs, so anything reacting
                    // to the notification and reading CWFZR already sees the new value. Swapping
                    // these two lines would expose the old value.
                    this.CWFZRField = value;
                    this.RaisePropertyChanged("CWFZR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CWFZR2")]
        public string CWFZR2 {
            get {
                return this.CWFZR2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CWFZR2Field, value) != true)) {
                    this.CWFZR2Field = value;
                    this.RaisePropertyChanged("CWFZR2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZJYLX")]
        public string CZJYLX {
            get {
                return this.CZJYLXField;
            }
            set {
                // DataContractSerializer assigns property data members through their setters.
                // Deserializing a message therefore runs this comparison, so each non-null
                // incoming string raises a change for CZJYLX on a fresh instance.
                if ((object.ReferenceEquals(this.CZJYLXField, value) != true)) {
                    this.CZJYLXField = value;
                    this.RaisePropertyChanged("CZJYLX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                // Nullable<short>.Equals compares by value: null against null is equal, null
                // against 5 is unequal, and 5 against 5 is equal. Assigning 5 twice therefore
                // stores it and raises CZWDXH once, and clearing a stored 5 to null raises again.
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DSFLX")]
        public string DSFLX {
            get {
                return this.DSFLXField;
            }
            set {
                if ((object.ReferenceEquals(this.DSFLXField, value) != true)) {
                    this.DSFLXField = value;
                    this.RaisePropertyChanged("DSFLX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DWDZ")]
        public string DWDZ {
            get {
                return this.DWDZField;
            }
            set {
                if ((object.ReferenceEquals(this.DWDZField, value) != true)) {
                    this.DWDZField = value;
                    this.RaisePropertyChanged("DWDZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DWDZ2")]
        public string DWDZ2 {
            get {
                return this.DWDZ2Field;
            }
            set {
                if ((object.ReferenceEquals(this.DWDZ2Field, value) != true)) {
                    this.DWDZ2Field = value;
                    this.RaisePropertyChanged("DWDZ2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string GXR {
            get {
                return this.GXRField;
            }
            set {
                // GXR appears in all four classes, each with its own backing field. Setting it on
                // one entity never touches another instance or type.
                if ((object.ReferenceEquals(this.GXRField, value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind. A new value with the
                // same ticks as the stored one but a different Kind counts as equal, so it is not
                // stored, the old Kind stays, and no notification is raised.
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="KGQSSJ")]
        public System.Nullable<System.DateTime> KGQSSJ {
            get {
                return this.KGQSSJField;
            }
            set {
                // A value with HasValue false never equals one with HasValue true. Clearing a
                // previously set KGQSSJ to null is therefore a change that is stored and raised.
                if ((this.KGQSSJField.Equals(value) != true)) {
                    this.KGQSSJField = value;
                    this.RaisePropertyChanged("KGQSSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LXDH")]
        public string LXDH {
            get {
                return this.LXDHField;
            }
            set {
                if ((object.ReferenceEquals(this.LXDHField, value) != true)) {
                    this.LXDHField = value;
                    this.RaisePropertyChanged("LXDH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="MGSLX")]
        public System.Nullable<int> MGSLX {
            get {
                return this.MGSLXField;
            }
            set {
                // MGSLX compares as Nullable<int>. Setting 3 and then 3 again raises once; setting
                // 3 and then 4 raises twice. No range is enforced, so any int, negative ones
                // included, is accepted.
                if ((this.MGSLXField.Equals(value) != true)) {
                    this.MGSLXField = value;
                    this.RaisePropertyChanged("MGSLX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NSRMC")]
        public string NSRMC {
            get {
                return this.NSRMCField;
            }
            set {
                // The name handed to RaisePropertyChanged is a plain string literal that the
                // compiler does not check against the property. Renaming NSRMC without editing
                // this literal would keep reporting the old name.
                if ((object.ReferenceEquals(this.NSRMCField, value) != true)) {
                    this.NSRMCField = value;
                    this.RaisePropertyChanged("NSRMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NSRSBH")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZGSWJG")]
        public string ZGSWJG {
            get {
                return this.ZGSWJGField;
            }
            set {
                // No check links ZGSWJG to ZGSWJG2 or to the BM variants. Each of the four is
                // stored and raised on its own, so setting one leaves the others as they were.
                if ((object.ReferenceEquals(this.ZGSWJGField, value) != true)) {
                    this.ZGSWJGField = value;
                    this.RaisePropertyChanged("ZGSWJG");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZGSWJG2")]
        public string ZGSWJG2 {
            get {
                return this.ZGSWJG2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ZGSWJG2Field, value) != true)) {
                    this.ZGSWJG2Field = value;
                    this.RaisePropertyChanged("ZGSWJG2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZGSWJGBM")]
        public string ZGSWJGBM {
            get {
                return this.ZGSWJGBMField;
            }
            set {
                // Setting ZGSWJGBM to the value it already holds, the same reference, does
                // nothing, so repeated binding writes of an unchanged reference cost no
                // notification.
                if ((object.ReferenceEquals(this.ZGSWJGBMField, value) != true)) {
                    this.ZGSWJGBMField = value;
                    this.RaisePropertyChanged("ZGSWJGBM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZGSWJGBM2")]
        public string ZGSWJGBM2 {
            get {
                return this.ZGSWJGBM2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ZGSWJGBM2Field, value) != true)) {
                    this.ZGSWJGBM2Field = value;
                    this.RaisePropertyChanged("ZGSWJGBM2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZGSWJGSLYJ")]
        public string ZGSWJGSLYJ {
            get {
                return this.ZGSWJGSLYJField;
            }
            set {
                // Like every string member here, ZGSWJGSLYJ accepts null and any length. Nothing
                // in the setter trims, validates or limits it.
                if ((object.ReferenceEquals(this.ZGSWJGSLYJField, value) != true)) {
                    this.ZGSWJGSLYJField = value;
                    this.RaisePropertyChanged("ZGSWJGSLYJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZHWCR")]
        public System.Nullable<System.DateTime> ZHWCR {
            get {
                return this.ZHWCRField;
            }
            set {
                // ZHWCR follows the same DateTime rules as GXSJ: only ticks decide equality, so a
                // Kind-only difference is dropped, and a change to or from null is stored and
                // raised.
                if ((this.ZHWCRField.Equals(value) != true)) {
                    this.ZHWCRField = value;
                    this.RaisePropertyChanged("ZHWCR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                // ZJ is one of the five members every class here declares. The DataMember name ZJ
                // is identical across the four contracts, but each type stores and serializes its
                // own copy.
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    /// <summary>
    /// SB_SDSNBA_CZ_ZCHZ_GXEntity carries ten nullable values: six strings, a short, a DateTime and
    /// two doubles. It shares GDMC with the KJCL entity below. Like the other classes, it is bound
    /// to its own data contract name, so a payload of the BT shape cannot be read into this type
    /// even though several member names coincide.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_ZCHZ_GXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    public class SB_SDSNBA_CZ_ZCHZ_GXEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GDMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        /// <summary>
        /// HCCGBLField and HRCGBLField are Nullable&lt;double&gt;. Comparisons on them follow
        /// double.Equals, which differs from the == operator for NaN, as described at the setter.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> HCCGBLField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCCGSJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> HRCGBLField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRCGSJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.CZWDBHField;
            }
            set {
                // Each class has its own CZWDBHField, and its setter compares only against the
                // value stored in this instance.
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                // The CZWDXH setter here behaves exactly like the one in the BT entity: value
                // comparison of Nullable<short>, storing and raising only on a difference.
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GDMC")]
        public string GDMC {
            get {
                return this.GDMCField;
            }
            set {
                // GDMC in this class and GDMC in the KJCL entity share only the wire name. They
                // are separate fields on separate types, and setting one never updates the other.
                if ((object.ReferenceEquals(this.GDMCField, value) != true)) {
                    this.GDMCField = value;
                    this.RaisePropertyChanged("GDMC");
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
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                // Because the comparison ignores DateTime Kind, converting a stored GXSJ between
                // local and UTC representations that map to the same tick count is silently not
                // stored.
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HCCGBL")]
        public System.Nullable<double> HCCGBL {
            get {
                return this.HCCGBLField;
            }
            set {
                // double.Equals treats NaN as equal to NaN, so assigning NaN over a stored NaN
                // raises nothing. It also treats 0.0 and -0.0 as equal, so switching a stored 0.0
                // to -0.0 is ignored and the field keeps 0.0.
                if ((this.HCCGBLField.Equals(value) != true)) {
                    this.HCCGBLField = value;
                    this.RaisePropertyChanged("HCCGBL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HCCGSJ")]
        public string HCCGSJ {
            get {
                return this.HCCGSJField;
            }
            set {
                // HCCGSJ is a string even though HCCGBL beside it is a double. No parsing or
                // format check happens here; the text is stored as given.
                if ((object.ReferenceEquals(this.HCCGSJField, value) != true)) {
                    this.HCCGSJField = value;
                    this.RaisePropertyChanged("HCCGSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HRCGBL")]
        public System.Nullable<double> HRCGBL {
            get {
                return this.HRCGBLField;
            }
            set {
                // Equality is exact, with no tolerance. Assigning 0.1 + 0.2, which is
                // 0.30000000000000004, over a stored 0.3 counts as a change and raises HRCGBL.
                if ((this.HRCGBLField.Equals(value) != true)) {
                    this.HRCGBLField = value;
                    this.RaisePropertyChanged("HRCGBL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HRCGSJ")]
        public string HRCGSJ {
            get {
                return this.HRCGSJField;
            }
            set {
                // A new string with the same text as the stored HRCGSJ still passes the reference
                // check and raises a notification.
                if ((object.ReferenceEquals(this.HRCGSJField, value) != true)) {
                    this.HRCGSJField = value;
                    this.RaisePropertyChanged("HRCGSJ");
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

    /// <summary>
    /// SB_SDSNBA_CZ_ZCHZ_KJCLEntity carries nine nullable values: five strings, a short, a DateTime
    /// and two doubles. Its two doubles, JINE and ZCJSJC, are plain stored numbers; nothing here
    /// computes or checks them against each other.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_ZCHZ_KJCLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    public class SB_SDSNBA_CZ_ZCHZ_KJCLEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GDMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        /// <summary>
        /// JINEField is written on the wire under JINE, the default name, because its DataMember
        /// sets no Name.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JINEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KJKMField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ZCJSJCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.CZWDBHField;
            }
            set {
                // CZWDBH here, as in the other classes, uses reference comparison, so only
                // assigning the identical string instance, or null over null, is skipped.
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        /// <summary>
        /// The two members are matched by wire name, so they must not be aligned by renaming the
        /// Name values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GDMC")]
        public string GDMC {
            get {
                return this.GDMCField;
            }
            set {
                if ((object.ReferenceEquals(this.GDMCField, value) != true)) {
                    this.GDMCField = value;
                    this.RaisePropertyChanged("GDMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string GXR {
            get {
                return this.GXRField;
            }
            set {
                // GXR in this class is independent of GXR in the other three entities; each
                // instance keeps its own value.
                if ((object.ReferenceEquals(this.GXRField, value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                // GXSJ null to a value, or a value to null, is always stored and raised; value to
                // value is skipped only when the ticks match.
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        /// <summary>
        /// With no Name given, the data member name defaults to the property name, JINE. Unlike the
        /// other members, renaming this property would therefore change the XML element name and
        /// break the match with the other side.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> JINE {
            get {
                return this.JINEField;
            }
            set {
                // JINE compares as Nullable<double>, so null over null and NaN over NaN are
                // skipped, while any other difference, however small, is stored and raised.
                if ((this.JINEField.Equals(value) != true)) {
                    this.JINEField = value;
                    this.RaisePropertyChanged("JINE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="KJKM")]
        public string KJKM {
            get {
                return this.KJKMField;
            }
            set {
                // KJKM is stored as given; empty text, whitespace and null are all accepted
                // without checks.
                if ((object.ReferenceEquals(this.KJKMField, value) != true)) {
                    this.KJKMField = value;
                    this.RaisePropertyChanged("KJKM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCJSJC")]
        public System.Nullable<double> ZCJSJC {
            get {
                return this.ZCJSJCField;
            }
            set {
                // ZCJSJC shares the double rules of JINE: 0.0 over -0.0 is treated as unchanged,
                // and any exact numeric difference triggers storage and notification.
                if ((this.ZCJSJCField.Equals(value) != true)) {
                    this.ZCJSJCField = value;
                    this.RaisePropertyChanged("ZCJSJC");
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
                    // The last ZJ assignment before serialization is what goes on the wire, since
                    // the getter returns the field directly.
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    /// <summary>
    /// SB_SDSNBA_CZ_ZCSG_BTEntity is the widest type here, with twenty-three nullable values:
    /// eleven strings, seven doubles, four shorts and one DateTime. The doubles are independent;
    /// none is derived from another inside this class, so a total and its parts can disagree unless
    /// the caller keeps them consistent.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_ZCSG_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    public class SB_SDSNBA_CZ_ZCSG_BTEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        /// <summary>
        /// FGQZFEField and GQZFEField are separate Nullable&lt;double&gt; fields, each with its own
        /// change check.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> FGQZFEField;
        
        /// <summary>
        /// F_CLBG_ZJField is a string; its DataMember name keeps the underscores, F_CLBG_ZJ.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_CLBG_ZJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GQZFEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SBQYMCField;
        
        /// <summary>
        /// SFCZZCSGField, YHSYNXField and YHYZXNXField are Nullable&lt;short&gt;, so each accepts
        /// only -32768 through 32767 or null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SFCZZCSGField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> YHSYNXField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> YHYZXNXField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ZCSGZFZEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZCSRFMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZCSRFSHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZCSRFSWJGField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ZCZBField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ZCZRFGYJZField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZCZRFMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ZCZRFQBJZField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZCZRFSHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZCZRFSWJGField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ZFZBField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                // CZWDXH is a Nullable<short> here as in every class, so the same short range and
                // value comparison apply.
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="FGQZFE")]
        public System.Nullable<double> FGQZFE {
            get {
                return this.FGQZFEField;
            }
            set {
                // A value change on FGQZFE raises only FGQZFE. No dependent member such as GQZFE
                // or ZCSGZFZE is recalculated or re-raised.
                if ((this.FGQZFEField.Equals(value) != true)) {
                    this.FGQZFEField = value;
                    this.RaisePropertyChanged("FGQZFE");
                }
            }
        }
        
        /// <summary>
        /// With no Order set, DataContractSerializer writes base class members first and then this
        /// class's members in ordinal order of their names. FGQZFE therefore comes before
        /// F_CLBG_ZJ, because 'G' sorts before '_', and ZCZB comes before ZCZRFGYJZ, because 'B'
        /// sorts before 'R'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="F_CLBG_ZJ")]
        public string F_CLBG_ZJ {
            get {
                return this.F_CLBG_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_CLBG_ZJField, value) != true)) {
                    this.F_CLBG_ZJField = value;
                    this.RaisePropertyChanged("F_CLBG_ZJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GQZFE")]
        public System.Nullable<double> GQZFE {
            get {
                return this.GQZFEField;
            }
            set {
                if ((this.GQZFEField.Equals(value) != true)) {
                    this.GQZFEField = value;
                    this.RaisePropertyChanged("GQZFE");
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
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                // GXSJ is the only DateTime in this class, and its comparison ignores Kind in the
                // same way as elsewhere in this file.
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SBQYMC")]
        public string SBQYMC {
            get {
                return this.SBQYMCField;
            }
            set {
                if ((object.ReferenceEquals(this.SBQYMCField, value) != true)) {
                    this.SBQYMCField = value;
                    this.RaisePropertyChanged("SBQYMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SFCZZCSG")]
        public System.Nullable<short> SFCZZCSG {
            get {
                return this.SFCZZCSGField;
            }
            set {
                // SFCZZCSG accepts any short, not just a fixed set of codes. Assigning 2 over a
                // stored 1 is stored and raised like any other change.
                if ((this.SFCZZCSGField.Equals(value) != true)) {
                    this.SFCZZCSGField = value;
                    this.RaisePropertyChanged("SFCZZCSG");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YHSYNX")]
        public System.Nullable<short> YHSYNX {
            get {
                return this.YHSYNXField;
            }
            set {
                // YHSYNX and YHYZXNX are compared separately; equal values in both raise nothing,
                // and changing either raises only its own name.
                if ((this.YHSYNXField.Equals(value) != true)) {
                    this.YHSYNXField = value;
                    this.RaisePropertyChanged("YHSYNX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YHYZXNX")]
        public System.Nullable<short> YHYZXNX {
            get {
                return this.YHYZXNXField;
            }
            set {
                if ((this.YHYZXNXField.Equals(value) != true)) {
                    this.YHYZXNXField = value;
                    this.RaisePropertyChanged("YHYZXNX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCSGZFZE")]
        public System.Nullable<double> ZCSGZFZE {
            get {
                return this.ZCSGZFZEField;
            }
            set {
                // ZCSGZFZE is not computed from the other amounts; it holds whatever was last
                // assigned, or null.
                if ((this.ZCSGZFZEField.Equals(value) != true)) {
                    this.ZCSGZFZEField = value;
                    this.RaisePropertyChanged("ZCSGZFZE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCSRFMC")]
        public string ZCSRFMC {
            get {
                return this.ZCSRFMCField;
            }
            set {
                // ZCSRFMC, ZCSRFSH and ZCSRFSWJG are separate strings with no cross-check; setting
                // one leaves the other two unchanged.
                if ((object.ReferenceEquals(this.ZCSRFMCField, value) != true)) {
                    this.ZCSRFMCField = value;
                    this.RaisePropertyChanged("ZCSRFMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCSRFSH")]
        public string ZCSRFSH {
            get {
                return this.ZCSRFSHField;
            }
            set {
                if ((object.ReferenceEquals(this.ZCSRFSHField, value) != true)) {
                    this.ZCSRFSHField = value;
                    this.RaisePropertyChanged("ZCSRFSH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCSRFSWJG")]
        public string ZCSRFSWJG {
            get {
                return this.ZCSRFSWJGField;
            }
            set {
                if ((object.ReferenceEquals(this.ZCSRFSWJGField, value) != true)) {
                    this.ZCSRFSWJGField = value;
                    this.RaisePropertyChanged("ZCSRFSWJG");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCZB")]
        public System.Nullable<double> ZCZB {
            get {
                return this.ZCZBField;
            }
            set {
                // ZCZB compares exactly, so 0.5 over a stored 0.5 is skipped, while 0.5000001 over
                // 0.5 is stored and raised.
                if ((this.ZCZBField.Equals(value) != true)) {
                    this.ZCZBField = value;
                    this.RaisePropertyChanged("ZCZB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCZRFGYJZ")]
        public System.Nullable<double> ZCZRFGYJZ {
            get {
                return this.ZCZRFGYJZField;
            }
            set {
                // ZCZRFGYJZ and ZCZRFQBJZ are independent doubles; neither setter reads or adjusts
                // the other.
                if ((this.ZCZRFGYJZField.Equals(value) != true)) {
                    this.ZCZRFGYJZField = value;
                    this.RaisePropertyChanged("ZCZRFGYJZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCZRFMC")]
        public string ZCZRFMC {
            get {
                return this.ZCZRFMCField;
            }
            set {
                // ZCZRFMC, ZCZRFSH and ZCZRFSWJG mirror the ZCSRF strings in shape but are stored
                // independently of them.
                if ((object.ReferenceEquals(this.ZCZRFMCField, value) != true)) {
                    this.ZCZRFMCField = value;
                    this.RaisePropertyChanged("ZCZRFMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCZRFQBJZ")]
        public System.Nullable<double> ZCZRFQBJZ {
            get {
                return this.ZCZRFQBJZField;
            }
            set {
                if ((this.ZCZRFQBJZField.Equals(value) != true)) {
                    this.ZCZRFQBJZField = value;
                    this.RaisePropertyChanged("ZCZRFQBJZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCZRFSH")]
        public string ZCZRFSH {
            get {
                return this.ZCZRFSHField;
            }
            set {
                if ((object.ReferenceEquals(this.ZCZRFSHField, value) != true)) {
                    this.ZCZRFSHField = value;
                    this.RaisePropertyChanged("ZCZRFSH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCZRFSWJG")]
        public string ZCZRFSWJG {
            get {
                return this.ZCZRFSWJGField;
            }
            set {
                if ((object.ReferenceEquals(this.ZCZRFSWJGField, value) != true)) {
                    this.ZCZRFSWJGField = value;
                    this.RaisePropertyChanged("ZCZRFSWJG");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZFZB")]
        public System.Nullable<double> ZFZB {
            get {
                return this.ZFZBField;
            }
            set {
                // ZFZB is another independent double; NaN over NaN and -0.0 over 0.0 are skipped,
                // and any other difference is stored and raised.
                if ((this.ZFZBField.Equals(value) != true)) {
                    this.ZFZBField = value;
                    this.RaisePropertyChanged("ZFZB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                // This ZJ setter uses the same reference check as the other three classes, so only
                // the identical instance, or null over null, skips the store and the notification.
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
