namespace Mibeto.KJPT.Client.MibetoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_FormulaXML_MX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class US_FormulaXML_MX1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_ZBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GSSMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MathematicalFormulaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TooltipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("Category");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_ZB {
            get {
                return this.F_ZBField;
            }
            set {
                if ((object.ReferenceEquals(this.F_ZBField, value) != true)) {
                    this.F_ZBField = value;
                    this.RaisePropertyChanged("F_ZB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GSSM {
            get {
                return this.GSSMField;
            }
            set {
                if ((object.ReferenceEquals(this.GSSMField, value) != true)) {
                    this.GSSMField = value;
                    this.RaisePropertyChanged("GSSM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MathematicalFormula {
            get {
                return this.MathematicalFormulaField;
            }
            set {
                if ((object.ReferenceEquals(this.MathematicalFormulaField, value) != true)) {
                    this.MathematicalFormulaField = value;
                    this.RaisePropertyChanged("MathematicalFormula");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tooltip {
            get {
                return this.TooltipField;
            }
            set {
                if ((object.ReferenceEquals(this.TooltipField, value) != true)) {
                    this.TooltipField = value;
                    this.RaisePropertyChanged("Tooltip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
