using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Header record of the foreign-controlled enterprise report. Each setter raises a change
    /// notice carrying the property name, and the string values go unchecked.
    /// </summary>
    public class UC_SB_SKWGQYXXBGB_BTEntity : BaseEntity
    {
        private System.String _ReporterTaxpayerId;
        public System.String ReporterTaxpayerId
        {
            get { return this._ReporterTaxpayerId; }
            set
            {
                this._ReporterTaxpayerId = value;
                this.RaisePropertyChanged("ReporterTaxpayerId");
            }
        }

        private System.String _ReporterEnterpriseName;
        public System.String ReporterEnterpriseName
        {
            get { return this._ReporterEnterpriseName; }
            set
            {
                this._ReporterEnterpriseName = value;
                this.RaisePropertyChanged("ReporterEnterpriseName");
            }
        }

        private System.String _OperationDimensionCode;
        public System.String OperationDimensionCode
        {
            get { return this._OperationDimensionCode; }
            set
            {
                this._OperationDimensionCode = value;
                this.RaisePropertyChanged("OperationDimensionCode");
            }
        }

        /// <summary>
        /// Nullable, so null means no sequence has been set.
        /// </summary>
        private System.Nullable<Int32> _OperationDimensionSeq;
        public System.Nullable<Int32> OperationDimensionSeq
        {
            get { return this._OperationDimensionSeq; }
            set
            {
                this._OperationDimensionSeq = value;
                this.RaisePropertyChanged("OperationDimensionSeq");
            }
        }

        private System.String _ApplicationIndicator;
        public System.String ApplicationIndicator
        {
            get { return this._ApplicationIndicator; }
            set
            {
                this._ApplicationIndicator = value;
                this.RaisePropertyChanged("ApplicationIndicator");
            }
        }

        private System.String _Updater;
        public System.String Updater
        {
            get { return this._Updater; }
            set
            {
                this._Updater = value;
                this.RaisePropertyChanged("Updater");
            }
        }

        private System.String _UpdateTime;
        public System.String UpdateTime
        {
            get { return this._UpdateTime; }
            set
            {
                this._UpdateTime = value;
                this.RaisePropertyChanged("UpdateTime");
            }
        }

        private System.String _ImplementationOrgan;
        public System.String ImplementationOrgan
        {
            get { return this._ImplementationOrgan; }
            set
            {
                this._ImplementationOrgan = value;
                this.RaisePropertyChanged("ImplementationOrgan");
            }
        }

        private System.String _AnnualProfitDistributionDone;
        public System.String AnnualProfitDistributionDone
        {
            get { return this._AnnualProfitDistributionDone; }
            set
            {
                this._AnnualProfitDistributionDone = value;
                this.RaisePropertyChanged("AnnualProfitDistributionDone");
            }
        }

        private System.String _ActualPaymentSituation;
        public System.String ActualPaymentSituation
        {
            get { return this._ActualPaymentSituation; }
            set
            {
                this._ActualPaymentSituation = value;
                this.RaisePropertyChanged("ActualPaymentSituation");
            }
        }

        private System.String _RelatedEnterpriseHoldingLevel;
        /// <summary>
        /// DataMember appears only on this property and on Remark. Whether the others serialize
        /// depends on how BaseEntity is declared.
        /// </summary>
        [DataMember]
        public System.String RelatedEnterpriseHoldingLevel
        {
            get { return this._RelatedEnterpriseHoldingLevel; }
            set
            {
                this._RelatedEnterpriseHoldingLevel = value;
                this.RaisePropertyChanged("RelatedEnterpriseHoldingLevel");
            }
        }

        private System.String _RegistrationTime;
        public System.String RegistrationTime
        {
            get { return this._RegistrationTime; }
            set
            {
                this._RegistrationTime = value;
                this.RaisePropertyChanged("RegistrationTime");
            }
        }

        private System.String _LegalRepresentative;
        public System.String LegalRepresentative
        {
            get { return this._LegalRepresentative; }
            set
            {
                this._LegalRepresentative = value;
                this.RaisePropertyChanged("LegalRepresentative");
            }
        }

        private System.String _NetCapitalRatio;
        public System.String NetCapitalRatio
        {
            get { return this._NetCapitalRatio; }
            set
            {
                this._NetCapitalRatio = value;
                this.RaisePropertyChanged("NetCapitalRatio");
            }
        }

        /// <summary>
        /// The tax year bounds are strings, and nothing here orders or checks them.
        /// </summary>
        private System.String _TaxYearStart;
        public System.String TaxYearStart
        {
            get { return this._TaxYearStart; }
            set
            {
                this._TaxYearStart = value;
                this.RaisePropertyChanged("TaxYearStart");
            }
        }

        private System.String _TaxYearEnd;
        public System.String TaxYearEnd
        {
            get { return this._TaxYearEnd; }
            set
            {
                this._TaxYearEnd = value;
                this.RaisePropertyChanged("TaxYearEnd");
            }
        }

        private System.String _TaxpayerId;
        public System.String TaxpayerId
        {
            get { return this._TaxpayerId; }
            set
            {
                this._TaxpayerId = value;
                this.RaisePropertyChanged("TaxpayerId");
            }
        }

        private System.String _EnterpriseName;
        public System.String EnterpriseName
        {
            get { return this._EnterpriseName; }
            set
            {
                this._EnterpriseName = value;
                this.RaisePropertyChanged("EnterpriseName");
            }
        }

        private System.String _RegisteredAddress;
        public System.String RegisteredAddress
        {
            get { return this._RegisteredAddress; }
            set
            {
                this._RegisteredAddress = value;
                this.RaisePropertyChanged("RegisteredAddress");
            }
        }

        private System.String _ConsolidatedCurrencyRatio;
        public System.String ConsolidatedCurrencyRatio
        {
            get { return this._ConsolidatedCurrencyRatio; }
            set
            {
                this._ConsolidatedCurrencyRatio = value;
                this.RaisePropertyChanged("ConsolidatedCurrencyRatio");
            }
        }

        private System.String _MainBusinessScope;
        public System.String MainBusinessScope
        {
            get { return this._MainBusinessScope; }
            set
            {
                this._MainBusinessScope = value;
                this.RaisePropertyChanged("MainBusinessScope");
            }
        }

        private System.String _EnterpriseConditions;
        public System.String EnterpriseConditions
        {
            get { return this._EnterpriseConditions; }
            set
            {
                this._EnterpriseConditions = value;
                this.RaisePropertyChanged("EnterpriseConditions");
            }
        }

        private System.String _FilingStatus;
        public System.String FilingStatus
        {
            get { return this._FilingStatus; }
            set
            {
                this._FilingStatus = value;
                this.RaisePropertyChanged("FilingStatus");
            }
        }

        private System.String _RecordId;
        public System.String RecordId
        {
            get { return this._RecordId; }
            set
            {
                this._RecordId = value;
                this.RaisePropertyChanged("RecordId");
            }
        }

        private System.String _Remark;
        [DataMember]
        public System.String Remark
        {
            get { return this._Remark; }
            set
            {
                this._Remark = value;
                this.RaisePropertyChanged("Remark");
            }
        }

    }

}
