namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_FORMULAEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_FORMULAEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalField()]
        private string CategoryField;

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

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> ColumnField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Column {
            get {
                return this.ColumnField;
            }
            set {
                if ((this.ColumnField.Equals(value) != true)) {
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

        [System.Runtime.Serialization.OptionalField()]
        private string DecimalDigitsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_BBMB_ZJ {
            get {
                return this.F_BBMB_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_BBMB_ZJField, value) != true)) {
                    this.F_BBMB_ZJField = value;
                    this.RaisePropertyChanged("F_BBMB_ZJ");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string F_BBMB_ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormualType {
            get {
                return this.FormualTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.FormualTypeField, value) != true)) {
                    this.FormualTypeField = value;
                    this.RaisePropertyChanged("FormualType");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string FormualTypeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HIDDENATTRIBUTENAME {
            get {
                return this.HIDDENATTRIBUTENAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.HIDDENATTRIBUTENAMEField, value) != true)) {
                    this.HIDDENATTRIBUTENAMEField = value;
                    this.RaisePropertyChanged("HIDDENATTRIBUTENAME");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string HIDDENATTRIBUTENAMEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JumpRowOrColunm {
            get {
                return this.JumpRowOrColunmField;
            }
            set {
                if ((object.ReferenceEquals(this.JumpRowOrColunmField, value) != true)) {
                    this.JumpRowOrColunmField = value;
                    this.RaisePropertyChanged("JumpRowOrColunm");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string JumpRowOrColunmField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LOCATION {
            get {
                return this.LOCATIONField;
            }
            set {
                if ((object.ReferenceEquals(this.LOCATIONField, value) != true)) {
                    this.LOCATIONField = value;
                    this.RaisePropertyChanged("LOCATION");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string LOCATIONField;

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

        [System.Runtime.Serialization.OptionalField()]
        private string MathematicalFormulaField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Row {
            get {
                return this.RowField;
            }
            set {
                if ((this.RowField.Equals(value) != true)) {
                    this.RowField = value;
                    this.RaisePropertyChanged("Row");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> RowField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ToolTip {
            get {
                return this.ToolTipField;
            }
            set {
                if ((object.ReferenceEquals(this.ToolTipField, value) != true)) {
                    this.ToolTipField = value;
                    this.RaisePropertyChanged("ToolTip");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string ToolTipField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ToolTipFormat {
            get {
                return this.ToolTipFormatField;
            }
            set {
                if ((object.ReferenceEquals(this.ToolTipFormatField, value) != true)) {
                    this.ToolTipFormatField = value;
                    this.RaisePropertyChanged("ToolTipFormat");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string ToolTipFormatField;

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

        [System.Runtime.Serialization.OptionalField()]
        private string UserControlNameField;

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

        [System.Runtime.Serialization.OptionalField()]
        private string ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> endnum {
            get {
                return this.endnumField;
            }
            set {
                if ((this.endnumField.Equals(value) != true)) {
                    this.endnumField = value;
                    this.RaisePropertyChanged("endnum");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<short> endnumField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> starnum {
            get {
                return this.starnumField;
            }
            set {
                if ((this.starnumField.Equals(value) != true)) {
                    this.starnumField = value;
                    this.RaisePropertyChanged("starnum");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<short> starnumField;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_FORMULACELLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_FORMULACELLEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> ColumnField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Column {
            get {
                return this.ColumnField;
            }
            set {
                if ((this.ColumnField.Equals(value) != true)) {
                    this.ColumnField = value;
                    this.RaisePropertyChanged("Column");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string F_FORMULA_ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_FORMULA_ZJ {
            get {
                return this.F_FORMULA_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_FORMULA_ZJField, value) != true)) {
                    this.F_FORMULA_ZJField = value;
                    this.RaisePropertyChanged("F_FORMULA_ZJ");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string HiddenAttributeNameField;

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

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> IDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string LOCATIONField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LOCATION {
            get {
                return this.LOCATIONField;
            }
            set {
                if ((object.ReferenceEquals(this.LOCATIONField, value) != true)) {
                    this.LOCATIONField = value;
                    this.RaisePropertyChanged("LOCATION");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Row {
            get {
                return this.RowField;
            }
            set {
                if ((this.RowField.Equals(value) != true)) {
                    this.RowField = value;
                    this.RaisePropertyChanged("Row");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> RowField;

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

        [System.Runtime.Serialization.OptionalField()]
        private string UserControlNameField;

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

        [System.Runtime.Serialization.OptionalField()]
        private string ZJField;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FormualAndCellEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class FormualAndCellEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalField()]
        private SB_FORMULAEntity FormualField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_FORMULAEntity Formual {
            get {
                return this.FormualField;
            }
            set {
                if ((object.ReferenceEquals(this.FormualField, value) != true)) {
                    this.FormualField = value;
                    this.RaisePropertyChanged("Formual");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_FORMULACELLEntity[] ListFormualCell {
            get {
                return this.ListFormualCellField;
            }
            set {
                if ((object.ReferenceEquals(this.ListFormualCellField, value) != true)) {
                    this.ListFormualCellField = value;
                    this.RaisePropertyChanged("ListFormualCell");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private SB_FORMULACELLEntity[] ListFormualCellField;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_HEADANDFOOT_STYLEEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_HEADANDFOOT_STYLEEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalField()]
        private string AlignmentField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Alignment {
            get {
                return this.AlignmentField;
            }
            set {
                if ((object.ReferenceEquals(this.AlignmentField, value) != true)) {
                    this.AlignmentField = value;
                    this.RaisePropertyChanged("Alignment");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<short> DECIMALDIGITSField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> DECIMALDIGITS {
            get {
                return this.DECIMALDIGITSField;
            }
            set {
                if ((this.DECIMALDIGITSField.Equals(value) != true)) {
                    this.DECIMALDIGITSField = value;
                    this.RaisePropertyChanged("DECIMALDIGITS");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string EndPointField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EndPoint {
            get {
                return this.EndPointField;
            }
            set {
                if ((object.ReferenceEquals(this.EndPointField, value) != true)) {
                    this.EndPointField = value;
                    this.RaisePropertyChanged("EndPoint");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_BBMB_ZJ {
            get {
                return this.F_BBMB_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_BBMB_ZJField, value) != true)) {
                    this.F_BBMB_ZJField = value;
                    this.RaisePropertyChanged("F_BBMB_ZJ");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string F_BBMB_ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FooterCategory {
            get {
                return this.FooterCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.FooterCategoryField, value) != true)) {
                    this.FooterCategoryField = value;
                    this.RaisePropertyChanged("FooterCategory");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string FooterCategoryField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FooterText {
            get {
                return this.FooterTextField;
            }
            set {
                if ((object.ReferenceEquals(this.FooterTextField, value) != true)) {
                    this.FooterTextField = value;
                    this.RaisePropertyChanged("FooterText");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string FooterTextField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HeaderName {
            get {
                return this.HeaderNameField;
            }
            set {
                if ((object.ReferenceEquals(this.HeaderNameField, value) != true)) {
                    this.HeaderNameField = value;
                    this.RaisePropertyChanged("HeaderName");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string HeaderNameField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> HeaderWidth {
            get {
                return this.HeaderWidthField;
            }
            set {
                if ((this.HeaderWidthField.Equals(value) != true)) {
                    this.HeaderWidthField = value;
                    this.RaisePropertyChanged("HeaderWidth");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<short> HeaderWidthField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> MaxLength {
            get {
                return this.MaxLengthField;
            }
            set {
                if ((this.MaxLengthField.Equals(value) != true)) {
                    this.MaxLengthField = value;
                    this.RaisePropertyChanged("MaxLength");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<short> MaxLengthField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModelName {
            get {
                return this.ModelNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ModelNameField, value) != true)) {
                    this.ModelNameField = value;
                    this.RaisePropertyChanged("ModelName");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string ModelNameField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SequenceNumber {
            get {
                return this.SequenceNumberField;
            }
            set {
                if ((this.SequenceNumberField.Equals(value) != true)) {
                    this.SequenceNumberField = value;
                    this.RaisePropertyChanged("SequenceNumber");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> SequenceNumberField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartPoint {
            get {
                return this.StartPointField;
            }
            set {
                if ((object.ReferenceEquals(this.StartPointField, value) != true)) {
                    this.StartPointField = value;
                    this.RaisePropertyChanged("StartPoint");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string StartPointField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SustainingControl {
            get {
                return this.SustainingControlField;
            }
            set {
                if ((object.ReferenceEquals(this.SustainingControlField, value) != true)) {
                    this.SustainingControlField = value;
                    this.RaisePropertyChanged("SustainingControl");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string SustainingControlField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TextFormatting {
            get {
                return this.TextFormattingField;
            }
            set {
                if ((object.ReferenceEquals(this.TextFormattingField, value) != true)) {
                    this.TextFormattingField = value;
                    this.RaisePropertyChanged("TextFormatting");
                }
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string TextFormattingField;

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

        [System.Runtime.Serialization.OptionalField()]
        private string ZJField;
    }
}
