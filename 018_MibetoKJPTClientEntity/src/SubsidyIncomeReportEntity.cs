using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of this report: an item name with current-year and prior-year amounts, keyed by
    /// branch code and serial. Amounts are kept as text exactly as set. Nothing here parses, rounds
    /// or validates them.
    /// </summary>
    public class SubsidyIncomeReportEntity:BaseEntity
    {

        private string _CurrentYearAmount;

        private string _BranchCode;

        private Nullable<int> _BranchSerial;

        private string _PriorYearAmount;

        private string _ItemName;

        private string _Summary;

        public string CurrentYearAmount
        {
            get
            {
                return this._CurrentYearAmount;
            }
            set
            {
                this._CurrentYearAmount = value;
                // The literal must match the property name exactly, because WPF bindings look the
                // change up by name. Renaming the property without changing it leaves the screen
                // stale.
                this.RaisePropertyChanged("CurrentYearAmount");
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

        public string PriorYearAmount
        {
            get
            {
                return this._PriorYearAmount;
            }
            set
            {
                this._PriorYearAmount = value;
                this.RaisePropertyChanged("PriorYearAmount");
            }
        }

        public string ItemName
        {
            get
            {
                return this._ItemName;
            }
            set
            {
                this._ItemName = value;
                this.RaisePropertyChanged("ItemName");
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
