using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One statement line with a current-month amount and a year-to-date cumulative amount, both as
    /// text. The cumulative figure is stored, not summed from monthly values, so updating
    /// CurrentMonthAmount leaves it unchanged.
    /// </summary>
    public class UC_SB_JRQYCWBB_XQY_LRB_NBEntity:BaseEntity
    {

        private string _ReportItemCode;

        private string _ReportItemName;

        private string _CurrentYearCumulativeAmount;

        private string _CurrentMonthAmount;

        private string _BranchCode;

        /// <summary>
        /// Null stands for an unassigned serial.
        /// </summary>
        private Nullable<int> _BranchSerial;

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

        public string CurrentYearCumulativeAmount
        {
            get
            {
                return this._CurrentYearCumulativeAmount;
            }
            set
            {
                this._CurrentYearCumulativeAmount = value;
                this.RaisePropertyChanged("CurrentYearCumulativeAmount");
            }
        }

        public string CurrentMonthAmount
        {
            get
            {
                return this._CurrentMonthAmount;
            }
            set
            {
                this._CurrentMonthAmount = value;
                // The field is written before the event so listeners read the new value. Reversing
                // the two lines would show them the old one.
                this.RaisePropertyChanged("CurrentMonthAmount");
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
