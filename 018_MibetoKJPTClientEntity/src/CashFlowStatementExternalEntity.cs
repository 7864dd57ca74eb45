using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Field for field the same layout as the internal cash flow row, but an unrelated type, so an
    /// instance of one cannot be used where the other is expected.
    /// </summary>
    public class CashFlowStatementExternalEntity:BaseEntity
    {

        private string _ReportItemCode;

        private string _ReportItemName;

        private string _CurrentYearCumulativeAmount;

        private string _CurrentMonthAmount;

        private string _BranchCode;

        /// <summary>
        /// Null when no serial is assigned.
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
                // The compiler does not check this literal, so renaming the property without it
                // leaves bindings stale.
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
