/*
 * Carries one row of seven strings, two nullable shorts and one nullable decimal, exchanged by
 * DataContractSerializer under the contract name SB_YBNSR_ZZS_NCPFB1Entity. Each setter stores the
 * value and calls RaisePropertyChanged with the property's name only when the value differs from
 * the current one. Strings use reference identity. The Nullable members use Equals, which compares
 * by value and treats two nulls as equal. The nullable numbers let an absent element stay null
 * instead of collapsing to zero.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_NCPFB1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_YBNSR_ZZS_NCPFB1Entity : BaseEntity {
        
        /// <summary>
        /// BBXMBM and BBXMMC share a prefix. Ordinal ordering on the wire places BBXMBM first,
        /// because 'B' precedes 'M' at the first differing character.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        /// <summary>
        /// A Nullable&lt;short&gt; accepts values from -32768 to 32767. An incoming element outside
        /// that range, such as 40000, makes reading the message fail rather than wrapping the
        /// number.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JXSEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> XHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XM1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XM2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.BBXMBMField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBMField, value) != true)) {
                    this.BBXMBMField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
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
                // Under Nullable Equals, null against null is equal, so nothing is raised. Null
                // against 0 is not equal, so moving CZWDXH from null to 0 stores 0 and calls
                // RaisePropertyChanged.
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        /// <summary>
        /// This DataMember gives no Name, so the wire element takes the property name JXSE. Unlike
        /// the named members around it, renaming this property also renames the element the service
        /// sees.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JXSE {
            get {
                return this.JXSEField;
            }
            set {
                // Decimal equality ignores scale. Worked case: JXSEField holds 1.0m and 1.00m is
                // assigned. The two compare equal, so the field keeps 1.0m with its one decimal
                // place, no change is raised, and the serialized text stays 1.0.
                if ((this.JXSEField.Equals(value) != true)) {
                    this.JXSEField = value;
                    this.RaisePropertyChanged("JXSE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XH")]
        public System.Nullable<short> XH {
            get {
                return this.XHField;
            }
            set {
                if ((this.XHField.Equals(value) != true)) {
                    this.XHField = value;
                    this.RaisePropertyChanged("XH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM1")]
        public string XM1 {
            get {
                return this.XM1Field;
            }
            set {
                if ((object.ReferenceEquals(this.XM1Field, value) != true)) {
                    this.XM1Field = value;
                    this.RaisePropertyChanged("XM1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM2")]
        public string XM2 {
            get {
                return this.XM2Field;
            }
            set {
                if ((object.ReferenceEquals(this.XM2Field, value) != true)) {
                    this.XM2Field = value;
                    this.RaisePropertyChanged("XM2");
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
