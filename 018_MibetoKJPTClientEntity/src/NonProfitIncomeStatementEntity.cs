using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One line with current-period and prior-period amounts. These differ from the current-year
    /// and prior-year names used by the other income reports, so bindings must use these exact
    /// names. Amounts are strings taken as set.
    /// </summary>
    public class NonProfitIncomeStatementEntity:BaseEntity
    {

        private string _ReportItemCode;

        private string _ReportItemName;

        private string _CurrentPeriodAmount;

        private string _BranchCode;

        /// <summary>
        /// Null means no serial has been set.
        /// </summary>
        private Nullable<int> _BranchSerial;

        private string _PriorPeriodAmount;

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

        public string CurrentPeriodAmount
        {
            get
            {
                return this._CurrentPeriodAmount;
            }
            set
            {
                this._CurrentPeriodAmount = value;
                // The notification is raised even when the value does not change.
                this.RaisePropertyChanged("CurrentPeriodAmount");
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

        public string PriorPeriodAmount
        {
            get
            {
                return this._PriorPeriodAmount;
            }
            set
            {
                this._PriorPeriodAmount = value;
                this.RaisePropertyChanged("PriorPeriodAmount");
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
