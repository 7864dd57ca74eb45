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
        public string DocumentNo {
            get {
                return this.documentNoField;
            }
            set {
                if ((object.ReferenceEquals(this.documentNoField, value) != true)) {
                    this.documentNoField = value;
                    this.RaisePropertyChanged("DocumentNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> DocumentSeq {
            get {
                return this.documentSeqField;
            }
            set {
                if ((this.documentSeqField.Equals(value) != true)) {
                    this.documentSeqField = value;
                    this.RaisePropertyChanged("DocumentSeq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string FunctionRemark {
            get {
                return this.functionRemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.functionRemarkField, value) != true)) {
                    this.functionRemarkField = value;
                    this.RaisePropertyChanged("FunctionRemark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string LineText1 {
            get {
                return this.lineText1Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText1Field, value) != true)) {
                    this.lineText1Field = value;
                    this.RaisePropertyChanged("LineText1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string LineText2 {
            get {
                return this.lineText2Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText2Field, value) != true)) {
                    this.lineText2Field = value;
                    this.RaisePropertyChanged("LineText2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string LineText3 {
            get {
                return this.lineText3Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText3Field, value) != true)) {
                    this.lineText3Field = value;
                    this.RaisePropertyChanged("LineText3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string LineText4 {
            get {
                return this.lineText4Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText4Field, value) != true)) {
                    this.lineText4Field = value;
                    this.RaisePropertyChanged("LineText4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string LineText5 {
            get {
                return this.lineText5Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText5Field, value) != true)) {
                    this.lineText5Field = value;
                    this.RaisePropertyChanged("LineText5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string LineText6 {
            get {
                return this.lineText6Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText6Field, value) != true)) {
                    this.lineText6Field = value;
                    this.RaisePropertyChanged("LineText6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string LineText7 {
            get {
                return this.lineText7Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText7Field, value) != true)) {
                    this.lineText7Field = value;
                    this.RaisePropertyChanged("LineText7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string LineText8 {
            get {
                return this.lineText8Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText8Field, value) != true)) {
                    this.lineText8Field = value;
                    this.RaisePropertyChanged("LineText8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string LineText9 {
            get {
                return this.lineText9Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText9Field, value) != true)) {
                    this.lineText9Field = value;
                    this.RaisePropertyChanged("LineText9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string TemplateName {
            get {
                return this.templateNameField;
            }
            set {
                if ((object.ReferenceEquals(this.templateNameField, value) != true)) {
                    this.templateNameField = value;
                    this.RaisePropertyChanged("TemplateName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Summary {
            get {
                return this.summaryField;
            }
            set {
                if ((object.ReferenceEquals(this.summaryField, value) != true)) {
                    this.summaryField = value;
                    this.RaisePropertyChanged("Summary");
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
        public string SpareField1 {
            get {
                return this.spareField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField1Field, value) != true)) {
                    this.spareField1Field = value;
                    this.RaisePropertyChanged("SpareField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD2")]
        public string SpareField2 {
            get {
                return this.spareField2Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField2Field, value) != true)) {
                    this.spareField2Field = value;
                    this.RaisePropertyChanged("SpareField2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD3")]
        public string SpareField3 {
            get {
                return this.spareField3Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField3Field, value) != true)) {
                    this.spareField3Field = value;
                    this.RaisePropertyChanged("SpareField3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD4")]
        public string SpareField4 {
            get {
                return this.spareField4Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField4Field, value) != true)) {
                    this.spareField4Field = value;
                    this.RaisePropertyChanged("SpareField4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD5")]
        public string SpareField5 {
            get {
                return this.spareField5Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField5Field, value) != true)) {
                    this.spareField5Field = value;
                    this.RaisePropertyChanged("SpareField5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string DocumentNo {
            get {
                return this.documentNoField;
            }
            set {
                if ((object.ReferenceEquals(this.documentNoField, value) != true)) {
                    this.documentNoField = value;
                    this.RaisePropertyChanged("DocumentNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MD5")]
        public string Md5Checksum {
            get {
                return this.md5ChecksumField;
            }
            set {
                if ((object.ReferenceEquals(this.md5ChecksumField, value) != true)) {
                    this.md5ChecksumField = value;
                    this.RaisePropertyChanged("Md5Checksum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="PZZLDM")]
        public string VoucherTypeCode {
            get {
                return this.voucherTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.voucherTypeCodeField, value) != true)) {
                    this.voucherTypeCodeField = value;
                    this.RaisePropertyChanged("VoucherTypeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYBZ")]
        public System.Nullable<short> EnterpriseFlag {
            get {
                return this.enterpriseFlagField;
            }
            set {
                if ((this.enterpriseFlagField.Equals(value) != true)) {
                    this.enterpriseFlagField = value;
                    this.RaisePropertyChanged("EnterpriseFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYMC")]
        public string EnterpriseName {
            get {
                return this.enterpriseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.enterpriseNameField, value) != true)) {
                    this.enterpriseNameField = value;
                    this.RaisePropertyChanged("EnterpriseName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYSH")]
        public string TaxpayerNo {
            get {
                return this.taxpayerNoField;
            }
            set {
                if ((object.ReferenceEquals(this.taxpayerNoField, value) != true)) {
                    this.taxpayerNoField = value;
                    this.RaisePropertyChanged("TaxpayerNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSQQ")]
        public string PeriodStart {
            get {
                return this.periodStartField;
            }
            set {
                if ((object.ReferenceEquals(this.periodStartField, value) != true)) {
                    this.periodStartField = value;
                    this.RaisePropertyChanged("PeriodStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSQZ")]
        public string PeriodEnd {
            get {
                return this.periodEndField;
            }
            set {
                if ((object.ReferenceEquals(this.periodEndField, value) != true)) {
                    this.periodEndField = value;
                    this.RaisePropertyChanged("PeriodEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="WJLJ")]
        public string FilePath {
            get {
                return this.filePathField;
            }
            set {
                if ((object.ReferenceEquals(this.filePathField, value) != true)) {
                    this.filePathField = value;
                    this.RaisePropertyChanged("FilePath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Summary {
            get {
                return this.summaryField;
            }
            set {
                if ((object.ReferenceEquals(this.summaryField, value) != true)) {
                    this.summaryField = value;
                    this.RaisePropertyChanged("Summary");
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
        public string SpareField1 {
            get {
                return this.spareField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField1Field, value) != true)) {
                    this.spareField1Field = value;
                    this.RaisePropertyChanged("SpareField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD2")]
        public string SpareField2 {
            get {
                return this.spareField2Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField2Field, value) != true)) {
                    this.spareField2Field = value;
                    this.RaisePropertyChanged("SpareField2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD3")]
        public string SpareField3 {
            get {
                return this.spareField3Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField3Field, value) != true)) {
                    this.spareField3Field = value;
                    this.RaisePropertyChanged("SpareField3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD4")]
        public string SpareField4 {
            get {
                return this.spareField4Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField4Field, value) != true)) {
                    this.spareField4Field = value;
                    this.RaisePropertyChanged("SpareField4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD5")]
        public string SpareField5 {
            get {
                return this.spareField5Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField5Field, value) != true)) {
                    this.spareField5Field = value;
                    this.RaisePropertyChanged("SpareField5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CYWJLJ")]
        public string SourceFilePath {
            get {
                return this.sourceFilePathField;
            }
            set {
                if ((object.ReferenceEquals(this.sourceFilePathField, value) != true)) {
                    this.sourceFilePathField = value;
                    this.RaisePropertyChanged("SourceFilePath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_SB_BBDR")]
        public string ReportFilingRef {
            get {
                return this.reportFilingRefField;
            }
            set {
                if ((object.ReferenceEquals(this.reportFilingRefField, value) != true)) {
                    this.reportFilingRefField = value;
                    this.RaisePropertyChanged("ReportFilingRef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYBZ")]
        public System.Nullable<short> EnterpriseFlag {
            get {
                return this.enterpriseFlagField;
            }
            set {
                if ((this.enterpriseFlagField.Equals(value) != true)) {
                    this.enterpriseFlagField = value;
                    this.RaisePropertyChanged("EnterpriseFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYMC")]
        public string EnterpriseName {
            get {
                return this.enterpriseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.enterpriseNameField, value) != true)) {
                    this.enterpriseNameField = value;
                    this.RaisePropertyChanged("EnterpriseName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYSH")]
        public string TaxpayerNo {
            get {
                return this.taxpayerNoField;
            }
            set {
                if ((object.ReferenceEquals(this.taxpayerNoField, value) != true)) {
                    this.taxpayerNoField = value;
                    this.RaisePropertyChanged("TaxpayerNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XXDM")]
        public string InfoCode {
            get {
                return this.infoCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.infoCodeField, value) != true)) {
                    this.infoCodeField = value;
                    this.RaisePropertyChanged("InfoCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XXNR")]
        public string InfoContent {
            get {
                return this.infoContentField;
            }
            set {
                if ((object.ReferenceEquals(this.infoContentField, value) != true)) {
                    this.infoContentField = value;
                    this.RaisePropertyChanged("InfoContent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Summary {
            get {
                return this.summaryField;
            }
            set {
                if ((object.ReferenceEquals(this.summaryField, value) != true)) {
                    this.summaryField = value;
                    this.RaisePropertyChanged("Summary");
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
        public string SpareField1 {
            get {
                return this.spareField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField1Field, value) != true)) {
                    this.spareField1Field = value;
                    this.RaisePropertyChanged("SpareField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD10")]
        public string SpareField10 {
            get {
                return this.spareField10Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField10Field, value) != true)) {
                    this.spareField10Field = value;
                    this.RaisePropertyChanged("SpareField10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD11")]
        public string SpareField11 {
            get {
                return this.spareField11Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField11Field, value) != true)) {
                    this.spareField11Field = value;
                    this.RaisePropertyChanged("SpareField11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD2")]
        public string SpareField2 {
            get {
                return this.spareField2Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField2Field, value) != true)) {
                    this.spareField2Field = value;
                    this.RaisePropertyChanged("SpareField2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD3")]
        public string SpareField3 {
            get {
                return this.spareField3Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField3Field, value) != true)) {
                    this.spareField3Field = value;
                    this.RaisePropertyChanged("SpareField3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD4")]
        public string SpareField4 {
            get {
                return this.spareField4Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField4Field, value) != true)) {
                    this.spareField4Field = value;
                    this.RaisePropertyChanged("SpareField4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD5")]
        public string SpareField5 {
            get {
                return this.spareField5Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField5Field, value) != true)) {
                    this.spareField5Field = value;
                    this.RaisePropertyChanged("SpareField5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD6")]
        public string SpareField6 {
            get {
                return this.spareField6Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField6Field, value) != true)) {
                    this.spareField6Field = value;
                    this.RaisePropertyChanged("SpareField6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD7")]
        public string SpareField7 {
            get {
                return this.spareField7Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField7Field, value) != true)) {
                    this.spareField7Field = value;
                    this.RaisePropertyChanged("SpareField7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD8")]
        public string SpareField8 {
            get {
                return this.spareField8Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField8Field, value) != true)) {
                    this.spareField8Field = value;
                    this.RaisePropertyChanged("SpareField8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYZD9")]
        public string SpareField9 {
            get {
                return this.spareField9Field;
            }
            set {
                if ((object.ReferenceEquals(this.spareField9Field, value) != true)) {
                    this.spareField9Field = value;
                    this.RaisePropertyChanged("SpareField9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string DocumentNo {
            get {
                return this.documentNoField;
            }
            set {
                if ((object.ReferenceEquals(this.documentNoField, value) != true)) {
                    this.documentNoField = value;
                    this.RaisePropertyChanged("DocumentNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> DocumentSeq {
            get {
                return this.documentSeqField;
            }
            set {
                if ((this.documentSeqField.Equals(value) != true)) {
                    this.documentSeqField = value;
                    this.RaisePropertyChanged("DocumentSeq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPGJLB")]
        public System.Nullable<short> InvoiceCategory {
            get {
                return this.invoiceCategoryField;
            }
            set {
                if ((this.invoiceCategoryField.Equals(value) != true)) {
                    this.invoiceCategoryField = value;
                    this.RaisePropertyChanged("InvoiceCategory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPHM")]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.invoiceNumberField, value) != true)) {
                    this.invoiceNumberField = value;
                    this.RaisePropertyChanged("InvoiceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPLB")]
        public string InvoiceType {
            get {
                return this.invoiceTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.invoiceTypeField, value) != true)) {
                    this.invoiceTypeField = value;
                    this.RaisePropertyChanged("InvoiceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GJMC")]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.itemNameField, value) != true)) {
                    this.itemNameField = value;
                    this.RaisePropertyChanged("ItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JE")]
        public System.Nullable<decimal> Amount {
            get {
                return this.amountField;
            }
            set {
                if ((this.amountField.Equals(value) != true)) {
                    this.amountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SE")]
        public System.Nullable<decimal> TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                if ((this.taxAmountField.Equals(value) != true)) {
                    this.taxAmountField = value;
                    this.RaisePropertyChanged("TaxAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SFDK")]
        public string IsDeductible {
            get {
                return this.isDeductibleField;
            }
            set {
                if ((object.ReferenceEquals(this.isDeductibleField, value) != true)) {
                    this.isDeductibleField = value;
                    this.RaisePropertyChanged("IsDeductible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SFJZJT")]
        public string IsSpecialTax {
            get {
                return this.isSpecialTaxField;
            }
            set {
                if ((object.ReferenceEquals(this.isSpecialTaxField, value) != true)) {
                    this.isSpecialTaxField = value;
                    this.RaisePropertyChanged("IsSpecialTax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SL")]
        public string TaxRate {
            get {
                return this.taxRateField;
            }
            set {
                if ((object.ReferenceEquals(this.taxRateField, value) != true)) {
                    this.taxRateField = value;
                    this.RaisePropertyChanged("TaxRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Summary {
            get {
                return this.summaryField;
            }
            set {
                if ((object.ReferenceEquals(this.summaryField, value) != true)) {
                    this.summaryField = value;
                    this.RaisePropertyChanged("Summary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZZSYSLWFWMC")]
        public string VatServiceName {
            get {
                return this.vatServiceNameField;
            }
            set {
                if ((object.ReferenceEquals(this.vatServiceNameField, value) != true)) {
                    this.vatServiceNameField = value;
                    this.RaisePropertyChanged("VatServiceName");
                }
            }
        }
    }
}
