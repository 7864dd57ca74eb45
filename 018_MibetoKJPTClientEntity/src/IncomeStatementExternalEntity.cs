using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Item code, name, current-month and year-to-date amounts per branch row. Both amounts are
    /// independent strings, and no arithmetic links them here.
    /// </summary>
    public class IncomeStatementExternalEntity:BaseEntity
    {

        private string _ReportItemCode;

        private string _ReportItemName;

        private string _CurrentYearCumulativeAmount;

        private string _CurrentMonthAmount;

        private string _BranchCode;

        /// <summary>
        /// Nullable, so the value is null rather than zero when no serial is set.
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
                // Notifies on every set without comparing to the old value. The literal must match
                // the property name for bindings to update.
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
