using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Code, name, three amounts and a summary per branch row. The variance column is stored, not
    /// calculated, so a change to PeriodEndValue or EndingBalance does not update it.
    /// </summary>
    public class OtherInvestmentScheduleEntity:BaseEntity
    {

        private string _ReportItemCode;

        private string _ReportItemName;

        private string _BranchCode;

        /// <summary>
        /// Nullable, so an unset serial stays null rather than defaulting to zero.
        /// </summary>
        private Nullable<int> _BranchSerial;

        private string _PeriodEndValue;

        private string _EndingBalance;

        private string _EndingBalanceVariance;

        private string _Summary;

        public string ReportItemCode
        {
            get
            {
                return this._ReportItemCode;
            }
            set
            {
                this._ReportItemCode = value;
                this.RaisePropertyChanged("ReportItemCode");
            }
        }

        public string ReportItemName
        {
            get
            {
                return this._ReportItemName;
            }
            set
            {
                this._ReportItemName = value;
                this.RaisePropertyChanged("ReportItemName");
            }
        }

        public string BranchCode
        {
            get
            {
                return this._BranchCode;
            }
            set
            {
                this._BranchCode = value;
                this.RaisePropertyChanged("BranchCode");
            }
        }

        public Nullable<int> BranchSerial
        {
            get
            {
                return this._BranchSerial;
            }
            set
            {
                this._BranchSerial = value;
                this.RaisePropertyChanged("BranchSerial");
            }
        }

        public string PeriodEndValue
        {
            get
            {
                return this._PeriodEndValue;
            }
            set
            {
                this._PeriodEndValue = value;
                this.RaisePropertyChanged("PeriodEndValue");
            }
        }

        public string EndingBalance
        {
            get
            {
                return this._EndingBalance;
            }
            set
            {
                this._EndingBalance = value;
                this.RaisePropertyChanged("EndingBalance");
            }
        }

        public string EndingBalanceVariance
        {
            get
            {
                return this._EndingBalanceVariance;
            }
            set
            {
                this._EndingBalanceVariance = value;
                // Renaming the property requires changing this literal too, because the compiler
                // does not check it.
                this.RaisePropertyChanged("EndingBalanceVariance");
            }
        }

        public string Summary
        {
            get
            {
                return this._Summary;
            }
            set
            {
                this._Summary = value;
                this.RaisePropertyChanged("Summary");
            }
        }
    }
}
