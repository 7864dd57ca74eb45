namespace Mibeto.KJPT.Client.MibetoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_FormulaXML_MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class US_FormulaXML_MX2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColumnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DecimalDigitsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_MX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HiddenAttributeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserControlNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XHField;
        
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
        public string Column {
            get {
                return this.ColumnField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnField, value) != true)) {
                    this.ColumnField = value;
                    this.RaisePropertyChanged("Column");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DecimalDigits {
            get {
                return this.DecimalDigitsField;
            }
            set {
                if ((object.ReferenceEquals(this.DecimalDigitsField, value) != true)) {
                    this.DecimalDigitsField = value;
                    this.RaisePropertyChanged("DecimalDigits");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_MX1 {
            get {
                return this.F_MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.F_MX1Field, value) != true)) {
                    this.F_MX1Field = value;
                    this.RaisePropertyChanged("F_MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HiddenAttributeName {
            get {
                return this.HiddenAttributeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.HiddenAttributeNameField, value) != true)) {
                    this.HiddenAttributeNameField = value;
                    this.RaisePropertyChanged("HiddenAttributeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Location {
            get {
                return this.LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationField, value) != true)) {
                    this.LocationField = value;
                    this.RaisePropertyChanged("Location");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Row {
            get {
                return this.RowField;
            }
            set {
                if ((object.ReferenceEquals(this.RowField, value) != true)) {
                    this.RowField = value;
                    this.RaisePropertyChanged("Row");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserControlName {
            get {
                return this.UserControlNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserControlNameField, value) != true)) {
                    this.UserControlNameField = value;
                    this.RaisePropertyChanged("UserControlName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XH {
            get {
                return this.XHField;
            }
            set {
                if ((object.ReferenceEquals(this.XHField, value) != true)) {
                    this.XHField = value;
                    this.RaisePropertyChanged("XH");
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
