/*
 * Carries one row of six strings, two nullable shorts and nine nullable decimal columns L1 through
 * L9, exchanged by DataContractSerializer as SB_YBNSR_ZZS_NCPFB2Entity. Every setter compares the
 * incoming value with the stored one. Only on a difference does it write the field and call
 * RaisePropertyChanged with the property's name. Strings compare by reference and Nullable values
 * by Equals. No member computes anything from another, so L1 to L9 are stored exactly as assigned
 * or received, with no totals or cross-checks between them.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// The contract name must match the service's type exactly. SB_YBNSR_ZZS_NCPFB1Entity and
    /// SB_YBNSR_ZZS_NCPFB3Entity share several wire names with this class (BBXMBM, BBXMMC, CZWDBH,
    /// ZJ), but they are distinct contracts. A message for one of them does not deserialize as this
    /// one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_NCPFB2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_YBNSR_ZZS_NCPFB2Entity : BaseEntity {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CPMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HYNCPMCField;
        
        /// <summary>
        /// Code that adds these columns must decide how to treat null. In C#, a lifted sum such as
        /// null + 5m gives null, not 5m, so a single missing column turns the whole total null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L3Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L4Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L5Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L6Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L7Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L8Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L9Field;
        
        /// <summary>
        /// LCField is a Nullable&lt;short&gt;, unlike the decimal L columns. It carries only whole
        /// numbers from -32768 to 32767, and a fractional value in the message fails to
        /// deserialize.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> LCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        /// <summary>
        /// Declaration order from BBXMBM through ZJ matches ordinal wire order (CZWDBH before
        /// CZWDXH, HYNCPMC before the L columns). The source therefore shows the element sequence
        /// the serializer writes.
        /// </summary>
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
        
        /// <summary>
        /// CPMC and HYNCPMC are separate string elements. The setter replaces the stored reference
        /// whenever a different string instance arrives, even one with identical text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CPMC")]
        public string CPMC {
            get {
                return this.CPMCField;
            }
            set {
                if ((object.ReferenceEquals(this.CPMCField, value) != true)) {
                    this.CPMCField = value;
                    this.RaisePropertyChanged("CPMC");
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
                // Equals on Nullable<short> treats two nulls as equal and null as different from
                // 0. So clearing CZWDXH to null after it held 0 does store null and raise a
                // change.
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HYNCPMC")]
        public string HYNCPMC {
            get {
                return this.HYNCPMCField;
            }
            set {
                if ((object.ReferenceEquals(this.HYNCPMCField, value) != true)) {
                    this.HYNCPMCField = value;
                    this.RaisePropertyChanged("HYNCPMC");
                }
            }
        }
        
        /// <summary>
        /// L1 to L9 map to L1 to L9 in order; the wire names must stay in this
        /// order, since moving a Name would swap amounts between columns.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public System.Nullable<decimal> L1 {
            get {
                return this.L1Field;
            }
            set {
                // Decimal Equals ignores trailing zeros. Storing 2.50m over 2.5m counts as no
                // change, so the field keeps 2.5m and nothing is raised.
                if ((this.L1Field.Equals(value) != true)) {
                    this.L1Field = value;
                    // The field is assigned before RaisePropertyChanged runs, so code it triggers
                    // that reads L1 already sees the new amount.
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        /// <summary>
        /// Ordinal ordering of wire names gives L1 to L9 in numeric order only because each has a
        /// single digit. A tenth column named L10 would sort between L1 and L2, not after L9.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public System.Nullable<decimal> L2 {
            get {
                return this.L2Field;
            }
            set {
                if ((this.L2Field.Equals(value) != true)) {
                    this.L2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public System.Nullable<decimal> L3 {
            get {
                return this.L3Field;
            }
            set {
                if ((this.L3Field.Equals(value) != true)) {
                    this.L3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public System.Nullable<decimal> L4 {
            get {
                return this.L4Field;
            }
            set {
                if ((this.L4Field.Equals(value) != true)) {
                    this.L4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public System.Nullable<decimal> L5 {
            get {
                return this.L5Field;
            }
            set {
                if ((this.L5Field.Equals(value) != true)) {
                    this.L5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public System.Nullable<decimal> L6 {
            get {
                return this.L6Field;
            }
            set {
                if ((this.L6Field.Equals(value) != true)) {
                    this.L6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public System.Nullable<decimal> L7 {
            get {
                return this.L7Field;
            }
            set {
                if ((this.L7Field.Equals(value) != true)) {
                    this.L7Field = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public System.Nullable<decimal> L8 {
            get {
                return this.L8Field;
            }
            set {
                if ((this.L8Field.Equals(value) != true)) {
                    this.L8Field = value;
                    this.RaisePropertyChanged("L8");
                }
            }
        }
        
        /// <summary>
        /// L9 is the last decimal column. Like the others, it stores any decimal exactly as given,
        /// negative values included.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public System.Nullable<decimal> L9 {
            get {
                return this.L9Field;
            }
            set {
                if ((this.L9Field.Equals(value) != true)) {
                    this.L9Field = value;
                    this.RaisePropertyChanged("L9");
                }
            }
        }
        
        /// <summary>
        /// LC is written after L9 and before ZJ, because ordinal comparison places the digit '9'
        /// before 'C' and 'L' before 'Z'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LC")]
        public System.Nullable<short> LC {
            get {
                return this.LCField;
            }
            set {
                if ((this.LCField.Equals(value) != true)) {
                    this.LCField = value;
                    this.RaisePropertyChanged("LC");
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
