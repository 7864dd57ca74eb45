using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One tax payable line. This class names its first balance BeginningBalance, while sibling
    /// schedules use OpeningBalance, so bindings and mappings must use the exact name for this
    /// type.
    /// </summary>
    public class TaxPayableDetailEntity:BaseEntity
    {

        private string _ReportItemCode;

        private string _ReportItemName;

        private string _BranchCode;

        /// <summary>
        /// Null means no serial. No range is checked.
        /// </summary>
        private Nullable<int> _BranchSerial;

        private string _BeginningBalance;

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

        public string BeginningBalance
        {
            get
            {
                return this._BeginningBalance;
            }
            set
            {
                this._BeginningBalance = value;
                // The string must match BeginningBalance exactly for WPF bindings to pick up the
                // change.
                this.RaisePropertyChanged("BeginningBalance");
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
