using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One cash flow line with current-month and cumulative amounts as text. Values are not parsed,
    /// so a non-numeric or empty string is accepted as is.
    /// </summary>
    public class CashFlowStatementInternalEntity:BaseEntity
    {

        private string _ReportItemCode;

        private string _ReportItemName;

        private string _CurrentYearCumulativeAmount;

        private string _CurrentMonthAmount;

        private string _BranchCode;

        /// <summary>
        /// Null means the serial is not set. No bounds are checked.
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
                // Assignment comes before the notification so bound views read the updated figure.
                // The name literal must equal the property name.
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
