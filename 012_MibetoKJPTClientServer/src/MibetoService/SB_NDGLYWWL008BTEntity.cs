namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL008BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_NDGLYWWL008BTEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ForeignInvesteeEstablishedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignInvesteeLegalRepresentativeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignInvesteeLegalRepAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignInvesteeResidenceCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignInvesteeTaxYearStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignInvesteeTaxYearEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignInvesteeTaxpayerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignInvesteeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> ForeignInvesteeRmbExchangeRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignInvesteeRegisteredAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignInvesteeBusinessAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignInvesteeBusinessScopeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationNodeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationNodeSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ShareholderCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ProfitReportedFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnterpriseLegalRepresentativeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnterpriseTaxpayerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnterpriseNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnterpriseRegisteredAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificateNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BTZWGQYCLSJ")]
        public System.Nullable<System.DateTime> BTZWGQYCLSJ {
            get {
                return this.ForeignInvesteeEstablishedTimeField;
            }
            set {
                if ((this.ForeignInvesteeEstablishedTimeField.Equals(value) != true)) {
                    this.ForeignInvesteeEstablishedTimeField = value;
                    this.RaisePropertyChanged("BTZWGQYCLSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BTZWGQYFDDBR")]
        public string BTZWGQYFDDBR {
            get {
                return this.ForeignInvesteeLegalRepresentativeField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignInvesteeLegalRepresentativeField, value) != true)) {
                    this.ForeignInvesteeLegalRepresentativeField = value;
                    this.RaisePropertyChanged("BTZWGQYFDDBR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BTZWGQYFDDBRJZDZ")]
        public string BTZWGQYFDDBRJZDZ {
            get {
                return this.ForeignInvesteeLegalRepAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignInvesteeLegalRepAddressField, value) != true)) {
                    this.ForeignInvesteeLegalRepAddressField = value;
                    this.RaisePropertyChanged("BTZWGQYFDDBRJZDZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BTZWGQYJZBWHB")]
        public string BTZWGQYJZBWHB {
            get {
                return this.ForeignInvesteeResidenceCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignInvesteeResidenceCurrencyField, value) != true)) {
                    this.ForeignInvesteeResidenceCurrencyField = value;
                    this.RaisePropertyChanged("BTZWGQYJZBWHB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BTZWGQYNSNDQ")]
        public string BTZWGQYNSNDQ {
            get {
                return this.ForeignInvesteeTaxYearStartField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignInvesteeTaxYearStartField, value) != true)) {
                    this.ForeignInvesteeTaxYearStartField = value;
                    this.RaisePropertyChanged("BTZWGQYNSNDQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BTZWGQYNSNDZ")]
        public string BTZWGQYNSNDZ {
            get {
                return this.ForeignInvesteeTaxYearEndField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignInvesteeTaxYearEndField, value) != true)) {
                    this.ForeignInvesteeTaxYearEndField = value;
                    this.RaisePropertyChanged("BTZWGQYNSNDZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BTZWGQYNSRSBH")]
        public string BTZWGQYNSRSBH {
            get {
                return this.ForeignInvesteeTaxpayerIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignInvesteeTaxpayerIdField, value) != true)) {
                    this.ForeignInvesteeTaxpayerIdField = value;
                    this.RaisePropertyChanged("BTZWGQYNSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BTZWGQYQYMC")]
        public string BTZWGQYQYMC {
            get {
                return this.ForeignInvesteeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignInvesteeNameField, value) != true)) {
                    this.ForeignInvesteeNameField = value;
                    this.RaisePropertyChanged("BTZWGQYQYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BTZWGQYRMBHL")]
        public System.Nullable<float> BTZWGQYRMBHL {
            get {
                return this.ForeignInvesteeRmbExchangeRateField;
            }
            set {
                if ((this.ForeignInvesteeRmbExchangeRateField.Equals(value) != true)) {
                    this.ForeignInvesteeRmbExchangeRateField = value;
                    this.RaisePropertyChanged("BTZWGQYRMBHL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BTZWGQYZCDZ")]
        public string BTZWGQYZCDZ {
            get {
                return this.ForeignInvesteeRegisteredAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignInvesteeRegisteredAddressField, value) != true)) {
                    this.ForeignInvesteeRegisteredAddressField = value;
                    this.RaisePropertyChanged("BTZWGQYZCDZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BTZWGQYZYJYDZ")]
        public string BTZWGQYZYJYDZ {
            get {
                return this.ForeignInvesteeBusinessAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignInvesteeBusinessAddressField, value) != true)) {
                    this.ForeignInvesteeBusinessAddressField = value;
                    this.RaisePropertyChanged("BTZWGQYZYJYDZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BTZWGQYZYYWFW")]
        public string BTZWGQYZYYWFW {
            get {
                return this.ForeignInvesteeBusinessScopeField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignInvesteeBusinessScopeField, value) != true)) {
                    this.ForeignInvesteeBusinessScopeField = value;
                    this.RaisePropertyChanged("BTZWGQYZYYWFW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationNodeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationNodeCodeField, value) != true)) {
                    this.OperationNodeCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationNodeSeqField;
            }
            set {
                if ((this.OperationNodeSeqField.Equals(value) != true)) {
                    this.OperationNodeSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FDSLGJ")]
        public System.Nullable<short> FDSLGJ {
            get {
                return this.ShareholderCountField;
            }
            set {
                if ((this.ShareholderCountField.Equals(value) != true)) {
                    this.ShareholderCountField = value;
                    this.RaisePropertyChanged("FDSLGJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string GXR {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.UpdatedTimeField;
            }
            set {
                if ((this.UpdatedTimeField.Equals(value) != true)) {
                    this.UpdatedTimeField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LRSFBG")]
        public System.Nullable<short> LRSFBG {
            get {
                return this.ProfitReportedFlagField;
            }
            set {
                if ((this.ProfitReportedFlagField.Equals(value) != true)) {
                    this.ProfitReportedFlagField = value;
                    this.RaisePropertyChanged("LRSFBG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYJBXXFDDBR")]
        public string QYJBXXFDDBR {
            get {
                return this.EnterpriseLegalRepresentativeField;
            }
            set {
                if ((object.ReferenceEquals(this.EnterpriseLegalRepresentativeField, value) != true)) {
                    this.EnterpriseLegalRepresentativeField = value;
                    this.RaisePropertyChanged("QYJBXXFDDBR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYJBXXNSRSBH")]
        public string QYJBXXNSRSBH {
            get {
                return this.EnterpriseTaxpayerIdField;
            }
            set {
                if ((object.ReferenceEquals(this.EnterpriseTaxpayerIdField, value) != true)) {
                    this.EnterpriseTaxpayerIdField = value;
                    this.RaisePropertyChanged("QYJBXXNSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYJBXXQYMC")]
        public string QYJBXXQYMC {
            get {
                return this.EnterpriseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EnterpriseNameField, value) != true)) {
                    this.EnterpriseNameField = value;
                    this.RaisePropertyChanged("QYJBXXQYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYJBXXZCDZ")]
        public string QYJBXXZCDZ {
            get {
                return this.EnterpriseRegisteredAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.EnterpriseRegisteredAddressField, value) != true)) {
                    this.EnterpriseRegisteredAddressField = value;
                    this.RaisePropertyChanged("QYJBXXZCDZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.CertificateNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateNumberField, value) != true)) {
                    this.CertificateNumberField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
