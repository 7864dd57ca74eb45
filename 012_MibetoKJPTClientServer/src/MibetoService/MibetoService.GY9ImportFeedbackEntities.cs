namespace Mibeto.KJPT.Client.Server.MibetoService {


    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_9LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_CWBB_GY_9LEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string documentNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> documentSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string functionRemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string templateNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string summaryField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.documentNoField;
            }
            set {
                if ((object.ReferenceEquals(this.documentNoField, value) != true)) {
                    this.documentNoField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.documentSeqField;
            }
            set {
                if ((this.documentSeqField.Equals(value) != true)) {
                    this.documentSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string F_GNZJ {
            get {
                return this.functionRemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.functionRemarkField, value) != true)) {
                    this.functionRemarkField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.lineText1Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText1Field, value) != true)) {
                    this.lineText1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.lineText2Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText2Field, value) != true)) {
                    this.lineText2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.lineText3Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText3Field, value) != true)) {
                    this.lineText3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string L4 {
            get {
                return this.lineText4Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText4Field, value) != true)) {
                    this.lineText4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string L5 {
            get {
                return this.lineText5Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText5Field, value) != true)) {
                    this.lineText5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string L6 {
            get {
                return this.lineText6Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText6Field, value) != true)) {
                    this.lineText6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string L7 {
            get {
                return this.lineText7Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText7Field, value) != true)) {
                    this.lineText7Field = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string L8 {
            get {
                return this.lineText8Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText8Field, value) != true)) {
                    this.lineText8Field = value;
                    this.RaisePropertyChanged("L8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string L9 {
            get {
                return this.lineText9Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText9Field, value) != true)) {
                    this.lineText9Field = value;
                    this.RaisePropertyChanged("L9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string MBMC {
            get {
                return this.templateNameField;
            }
            set {
                if ((object.ReferenceEquals(this.templateNameField, value) != true)) {
                    this.templateNameField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.summaryField;
            }
            set {
                if ((object.ReferenceEquals(this.summaryField, value) != true)) {
                    this.summaryField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_BBDREntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_BBDREntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string documentNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string md5ChecksumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string voucherTypeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> enterpriseFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string enterpriseNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string taxpayerNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string periodStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string periodEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string filePathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string summaryField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD1")]
        public string BYZD1 {
            get {
                return this.spareField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField1Field, value) != true)) {
                    this.spareField1Field = value;
                    this.RaisePropertyChanged("BYZD1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD2")]
        public string BYZD2 {
            get {
                return this.spareField2Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField2Field, value) != true)) {
                    this.spareField2Field = value;
                    this.RaisePropertyChanged("BYZD2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD3")]
        public string BYZD3 {
            get {
                return this.spareField3Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField3Field, value) != true)) {
                    this.spareField3Field = value;
                    this.RaisePropertyChanged("BYZD3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD4")]
        public string BYZD4 {
            get {
                return this.spareField4Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField4Field, value) != true)) {
                    this.spareField4Field = value;
                    this.RaisePropertyChanged("BYZD4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD5")]
        public string BYZD5 {
            get {
                return this.spareField5Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField5Field, value) != true)) {
                    this.spareField5Field = value;
                    this.RaisePropertyChanged("BYZD5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.documentNoField;
            }
            set {
                if ((object.ReferenceEquals(this.documentNoField, value) != true)) {
                    this.documentNoField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MD5")]
        public string MD5 {
            get {
                return this.md5ChecksumField;
            }
            set {
                if ((object.ReferenceEquals(this.md5ChecksumField, value) != true)) {
                    this.md5ChecksumField = value;
                    this.RaisePropertyChanged("MD5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="PZZLDM")]
        public string PZZLDM {
            get {
                return this.voucherTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.voucherTypeCodeField, value) != true)) {
                    this.voucherTypeCodeField = value;
                    this.RaisePropertyChanged("PZZLDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYBZ")]
        public System.Nullable<short> QYBZ {
            get {
                return this.enterpriseFlagField;
            }
            set {
                if ((this.enterpriseFlagField.Equals(value) != true)) {
                    this.enterpriseFlagField = value;
                    this.RaisePropertyChanged("QYBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYMC")]
        public string QYMC {
            get {
                return this.enterpriseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.enterpriseNameField, value) != true)) {
                    this.enterpriseNameField = value;
                    this.RaisePropertyChanged("QYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYSH")]
        public string QYSH {
            get {
                return this.taxpayerNoField;
            }
            set {
                if ((object.ReferenceEquals(this.taxpayerNoField, value) != true)) {
                    this.taxpayerNoField = value;
                    this.RaisePropertyChanged("QYSH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSQQ")]
        public string SSQQ {
            get {
                return this.periodStartField;
            }
            set {
                if ((object.ReferenceEquals(this.periodStartField, value) != true)) {
                    this.periodStartField = value;
                    this.RaisePropertyChanged("SSQQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSQZ")]
        public string SSQZ {
            get {
                return this.periodEndField;
            }
            set {
                if ((object.ReferenceEquals(this.periodEndField, value) != true)) {
                    this.periodEndField = value;
                    this.RaisePropertyChanged("SSQZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="WJLJ")]
        public string WJLJ {
            get {
                return this.filePathField;
            }
            set {
                if ((object.ReferenceEquals(this.filePathField, value) != true)) {
                    this.filePathField = value;
                    this.RaisePropertyChanged("WJLJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.summaryField;
            }
            set {
                if ((object.ReferenceEquals(this.summaryField, value) != true)) {
                    this.summaryField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XXFKEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_XXFKEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sourceFilePathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string reportFilingRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> enterpriseFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string enterpriseNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string taxpayerNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string infoCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string infoContentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string summaryField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD1")]
        public string BYZD1 {
            get {
                return this.spareField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField1Field, value) != true)) {
                    this.spareField1Field = value;
                    this.RaisePropertyChanged("BYZD1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD2")]
        public string BYZD2 {
            get {
                return this.spareField2Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField2Field, value) != true)) {
                    this.spareField2Field = value;
                    this.RaisePropertyChanged("BYZD2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD3")]
        public string BYZD3 {
            get {
                return this.spareField3Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField3Field, value) != true)) {
                    this.spareField3Field = value;
                    this.RaisePropertyChanged("BYZD3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD4")]
        public string BYZD4 {
            get {
                return this.spareField4Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField4Field, value) != true)) {
                    this.spareField4Field = value;
                    this.RaisePropertyChanged("BYZD4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD5")]
        public string BYZD5 {
            get {
                return this.spareField5Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField5Field, value) != true)) {
                    this.spareField5Field = value;
                    this.RaisePropertyChanged("BYZD5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CYWJLJ")]
        public string CYWJLJ {
            get {
                return this.sourceFilePathField;
            }
            set {
                if ((object.ReferenceEquals(this.sourceFilePathField, value) != true)) {
                    this.sourceFilePathField = value;
                    this.RaisePropertyChanged("CYWJLJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_SB_BBDR")]
        public string F_SB_BBDR {
            get {
                return this.reportFilingRefField;
            }
            set {
                if ((object.ReferenceEquals(this.reportFilingRefField, value) != true)) {
                    this.reportFilingRefField = value;
                    this.RaisePropertyChanged("F_SB_BBDR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYBZ")]
        public System.Nullable<short> QYBZ {
            get {
                return this.enterpriseFlagField;
            }
            set {
                if ((this.enterpriseFlagField.Equals(value) != true)) {
                    this.enterpriseFlagField = value;
                    this.RaisePropertyChanged("QYBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYMC")]
        public string QYMC {
            get {
                return this.enterpriseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.enterpriseNameField, value) != true)) {
                    this.enterpriseNameField = value;
                    this.RaisePropertyChanged("QYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYSH")]
        public string QYSH {
            get {
                return this.taxpayerNoField;
            }
            set {
                if ((object.ReferenceEquals(this.taxpayerNoField, value) != true)) {
                    this.taxpayerNoField = value;
                    this.RaisePropertyChanged("QYSH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XXDM")]
        public string XXDM {
            get {
                return this.infoCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.infoCodeField, value) != true)) {
                    this.infoCodeField = value;
                    this.RaisePropertyChanged("XXDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XXNR")]
        public string XXNR {
            get {
                return this.infoContentField;
            }
            set {
                if ((object.ReferenceEquals(this.infoContentField, value) != true)) {
                    this.infoContentField = value;
                    this.RaisePropertyChanged("XXNR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.summaryField;
            }
            set {
                if ((object.ReferenceEquals(this.summaryField, value) != true)) {
                    this.summaryField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSGJBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_YBNSR_ZZSGJBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spareField9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string documentNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> documentSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> invoiceCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string invoiceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string invoiceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string itemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> amountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> taxAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string isDeductibleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string isSpecialTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string taxRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string summaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string vatServiceNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD1")]
        public string BYZD1 {
            get {
                return this.spareField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField1Field, value) != true)) {
                    this.spareField1Field = value;
                    this.RaisePropertyChanged("BYZD1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD10")]
        public string BYZD10 {
            get {
                return this.spareField10Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField10Field, value) != true)) {
                    this.spareField10Field = value;
                    this.RaisePropertyChanged("BYZD10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD11")]
        public string BYZD11 {
            get {
                return this.spareField11Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField11Field, value) != true)) {
                    this.spareField11Field = value;
                    this.RaisePropertyChanged("BYZD11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD2")]
        public string BYZD2 {
            get {
                return this.spareField2Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField2Field, value) != true)) {
                    this.spareField2Field = value;
                    this.RaisePropertyChanged("BYZD2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD3")]
        public string BYZD3 {
            get {
                return this.spareField3Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField3Field, value) != true)) {
                    this.spareField3Field = value;
                    this.RaisePropertyChanged("BYZD3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD4")]
        public string BYZD4 {
            get {
                return this.spareField4Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField4Field, value) != true)) {
                    this.spareField4Field = value;
                    this.RaisePropertyChanged("BYZD4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD5")]
        public string BYZD5 {
            get {
                return this.spareField5Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField5Field, value) != true)) {
                    this.spareField5Field = value;
                    this.RaisePropertyChanged("BYZD5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD6")]
        public string BYZD6 {
            get {
                return this.spareField6Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField6Field, value) != true)) {
                    this.spareField6Field = value;
                    this.RaisePropertyChanged("BYZD6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD7")]
        public string BYZD7 {
            get {
                return this.spareField7Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField7Field, value) != true)) {
                    this.spareField7Field = value;
                    this.RaisePropertyChanged("BYZD7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD8")]
        public string BYZD8 {
            get {
                return this.spareField8Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField8Field, value) != true)) {
                    this.spareField8Field = value;
                    this.RaisePropertyChanged("BYZD8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD9")]
        public string BYZD9 {
            get {
                return this.spareField9Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField9Field, value) != true)) {
                    this.spareField9Field = value;
                    this.RaisePropertyChanged("BYZD9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.documentNoField;
            }
            set {
                if ((object.ReferenceEquals(this.documentNoField, value) != true)) {
                    this.documentNoField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.documentSeqField;
            }
            set {
                if ((this.documentSeqField.Equals(value) != true)) {
                    this.documentSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPGJLB")]
        public System.Nullable<short> FPGJLB {
            get {
                return this.invoiceCategoryField;
            }
            set {
                if ((this.invoiceCategoryField.Equals(value) != true)) {
                    this.invoiceCategoryField = value;
                    this.RaisePropertyChanged("FPGJLB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPHM")]
        public string FPHM {
            get {
                return this.invoiceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.invoiceNumberField, value) != true)) {
                    this.invoiceNumberField = value;
                    this.RaisePropertyChanged("FPHM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPLB")]
        public string FPLB {
            get {
                return this.invoiceTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.invoiceTypeField, value) != true)) {
                    this.invoiceTypeField = value;
                    this.RaisePropertyChanged("FPLB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GJMC")]
        public string GJMC {
            get {
                return this.itemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.itemNameField, value) != true)) {
                    this.itemNameField = value;
                    this.RaisePropertyChanged("GJMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JE")]
        public System.Nullable<decimal> JE {
            get {
                return this.amountField;
            }
            set {
                if ((this.amountField.Equals(value) != true)) {
                    this.amountField = value;
                    this.RaisePropertyChanged("JE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SE")]
        public System.Nullable<decimal> SE {
            get {
                return this.taxAmountField;
            }
            set {
                if ((this.taxAmountField.Equals(value) != true)) {
                    this.taxAmountField = value;
                    this.RaisePropertyChanged("SE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SFDK")]
        public string SFDK {
            get {
                return this.isDeductibleField;
            }
            set {
                if ((object.ReferenceEquals(this.isDeductibleField, value) != true)) {
                    this.isDeductibleField = value;
                    this.RaisePropertyChanged("SFDK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SFJZJT")]
        public string SFJZJT {
            get {
                return this.isSpecialTaxField;
            }
            set {
                if ((object.ReferenceEquals(this.isSpecialTaxField, value) != true)) {
                    this.isSpecialTaxField = value;
                    this.RaisePropertyChanged("SFJZJT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SL")]
        public string SL {
            get {
                return this.taxRateField;
            }
            set {
                if ((object.ReferenceEquals(this.taxRateField, value) != true)) {
                    this.taxRateField = value;
                    this.RaisePropertyChanged("SL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.summaryField;
            }
            set {
                if ((object.ReferenceEquals(this.summaryField, value) != true)) {
                    this.summaryField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZZSYSLWFWMC")]
        public string ZZSYSLWFWMC {
            get {
                return this.vatServiceNameField;
            }
            set {
                if ((object.ReferenceEquals(this.vatServiceNameField, value) != true)) {
                    this.vatServiceNameField = value;
                    this.RaisePropertyChanged("ZZSYSLWFWMC");
                }
            }
        }
    }
}
