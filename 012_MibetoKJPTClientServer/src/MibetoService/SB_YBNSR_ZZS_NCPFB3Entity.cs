/*
 * Carries one row of five strings, two nullable shorts (CAWDXH and LC) and four nullable decimal
 * columns L1 to L4, exchanged by DataContractSerializer as SB_YBNSR_ZZS_NCPFB3Entity. Each setter
 * writes the backing field and calls RaisePropertyChanged with its property name, but only when
 * the value differs. Strings are compared by reference and nullable numbers by value. The class
 * shares several wire names with SB_YBNSR_ZZS_NCPFB2Entity but declares only four L columns.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// The Name and Namespace given to DataContract form the identity written to and expected from
    /// each message. Altering either stops messages from the service mapping to this class,
    /// whatever the CLR name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_NCPFB3Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_YBNSR_ZZS_NCPFB3Entity : BaseEntity {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        /// <summary>
        /// CAWDXHField sorts on the wire between BBXMMC and CPMC, because ordinal comparison puts
        /// "CA" before "CP". The declaration order here follows that sequence.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CAWDXHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CPMCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L3Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L4Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> LCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.BBXMBMField;
            }
            set {
                // ReferenceEquals decides what counts as a change. Assigning a freshly built
                // string with the same text as BBXMBMField still replaces the field and raises
                // BBXMBM.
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CAWDXH")]
        public System.Nullable<short> CAWDXH {
            get {
                return this.CAWDXHField;
            }
            set {
                // Under Nullable Equals, null against null is no change, but null against 0 is a
                // change. So the first assignment of 0 to a new instance, whose field starts null,
                // stores it and raises CAWDXH.
                if ((this.CAWDXHField.Equals(value) != true)) {
                    this.CAWDXHField = value;
                    this.RaisePropertyChanged("CAWDXH");
                }
            }
        }
        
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
        
        /// <summary>
        /// L1 to L4 map to L1 to L4; amounts keep exact decimal values, and null
        /// means the column was not sent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public System.Nullable<decimal> L1 {
            get {
                return this.L1Field;
            }
            set {
                // Assigning 3.00m over a stored 3m compares equal under decimal equality, so the
                // stored scale stays as it was and no change is raised. Setting null first and
                // then 3.00m makes both assignments take effect.
                if ((this.L1Field.Equals(value) != true)) {
                    this.L1Field = value;
                    // The name passed to RaisePropertyChanged is a plain string, so it has to be
                    // edited by hand if L1 is renamed.
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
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
        
        /// <summary>
        /// L4 is the last decimal column in this contract. An element named L5 or higher has no
        /// matching property in this class.
        /// </summary>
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
        
        /// <summary>
        /// LC follows L4 on the wire, since ordinal comparison puts the digit '4' before the letter
        /// 'C'.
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
