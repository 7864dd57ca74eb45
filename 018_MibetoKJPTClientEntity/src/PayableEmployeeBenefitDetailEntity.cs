using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One employee benefit payable line with opening and ending balances as text. Neither balance
    /// is derived from the other, and the row stores no movement between them.
    /// </summary>
    public class PayableEmployeeBenefitDetailEntity:BaseEntity
    {

        private string _ReportItemCode;

        private string _ReportItemName;

        private string _BranchCode;

        /// <summary>
        /// Nullable, and null when unassigned.
        /// </summary>
        private Nullable<int> _BranchSerial;

        private string _OpeningBalance;

        private string _EndingBalance;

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

        public string OpeningBalance
        {
            get
            {
                return this._OpeningBalance;
            }
            set
            {
                this._OpeningBalance = value;
                this.RaisePropertyChanged("OpeningBalance");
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
                // The notification fires on every assignment, not only on change, so a bound grid
                // refreshes even when the same text is written back.
                this.RaisePropertyChanged("EndingBalance");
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
