namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL007MX4Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_NDGLYWWL007MX4Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationNodeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationNodeSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DeductedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DeductedAmountLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeductedItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrentPeriodCertificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryRegionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReversalMarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OverseasManagementNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ReceivableAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PayableAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CertificationStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CertificationEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AccruedInterestIncomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AccruedInterestExpenseField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string BZ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("BZ");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DBF")]
        public System.Nullable<decimal> DBF {
            get {
                return this.DeductedAmountField;
            }
            set {
                if ((this.DeductedAmountField.Equals(value) != true)) {
                    this.DeductedAmountField = value;
                    this.RaisePropertyChanged("DBF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DBFL")]
        public System.Nullable<decimal> DBFL {
            get {
                return this.DeductedAmountLimitField;
            }
            set {
                if ((this.DeductedAmountLimitField.Equals(value) != true)) {
                    this.DeductedAmountLimitField = value;
                    this.RaisePropertyChanged("DBFL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DBFMC")]
        public string DBFMC {
            get {
                return this.DeductedItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DeductedItemNameField, value) != true)) {
                    this.DeductedItemNameField = value;
                    this.RaisePropertyChanged("DBFMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DQRZ")]
        public string DQRZ {
            get {
                return this.CurrentPeriodCertificationField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentPeriodCertificationField, value) != true)) {
                    this.CurrentPeriodCertificationField = value;
                    this.RaisePropertyChanged("DQRZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GJDQ")]
        public string GJDQ {
            get {
                return this.CountryRegionCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryRegionCodeField, value) != true)) {
                    this.CountryRegionCodeField = value;
                    this.RaisePropertyChanged("GJDQ");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.ReversalMarkField;
            }
            set {
                if ((object.ReferenceEquals(this.ReversalMarkField, value) != true)) {
                    this.ReversalMarkField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JWGLFMC")]
        public string JWGLFMC {
            get {
                return this.OverseasManagementNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OverseasManagementNameField, value) != true)) {
                    this.OverseasManagementNameField = value;
                    this.RaisePropertyChanged("JWGLFMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LL")]
        public System.Nullable<decimal> LL {
            get {
                return this.RateField;
            }
            set {
                if ((this.RateField.Equals(value) != true)) {
                    this.RateField = value;
                    this.RaisePropertyChanged("LL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RCJE")]
        public System.Nullable<decimal> RCJE {
            get {
                return this.ReceivableAmountField;
            }
            set {
                if ((this.ReceivableAmountField.Equals(value) != true)) {
                    this.ReceivableAmountField = value;
                    this.RaisePropertyChanged("RCJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RRJE")]
        public System.Nullable<decimal> RRJE {
            get {
                return this.PayableAmountField;
            }
            set {
                if ((this.PayableAmountField.Equals(value) != true)) {
                    this.PayableAmountField = value;
                    this.RaisePropertyChanged("RRJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RZQZSJ_Q")]
        public System.Nullable<System.DateTime> RZQZSJ_Q {
            get {
                return this.CertificationStartTimeField;
            }
            set {
                if ((this.CertificationStartTimeField.Equals(value) != true)) {
                    this.CertificationStartTimeField = value;
                    this.RaisePropertyChanged("RZQZSJ_Q");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RZQZSJ_Z")]
        public System.Nullable<System.DateTime> RZQZSJ_Z {
            get {
                return this.CertificationEndTimeField;
            }
            set {
                if ((this.CertificationEndTimeField.Equals(value) != true)) {
                    this.CertificationEndTimeField = value;
                    this.RaisePropertyChanged("RZQZSJ_Z");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YJLXSR")]
        public System.Nullable<decimal> YJLXSR {
            get {
                return this.AccruedInterestIncomeField;
            }
            set {
                if ((this.AccruedInterestIncomeField.Equals(value) != true)) {
                    this.AccruedInterestIncomeField = value;
                    this.RaisePropertyChanged("YJLXSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YJLXZC")]
        public System.Nullable<decimal> YJLXZC {
            get {
                return this.AccruedInterestExpenseField;
            }
            set {
                if ((this.AccruedInterestExpenseField.Equals(value) != true)) {
                    this.AccruedInterestExpenseField = value;
                    this.RaisePropertyChanged("YJLXZC");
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
