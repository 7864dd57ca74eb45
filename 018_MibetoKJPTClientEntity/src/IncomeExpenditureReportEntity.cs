using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One income-expenditure line, identified only by item name plus branch code and serial; there
    /// is no item code field. Current-year and prior-year amounts are kept as strings with no
    /// parsing.
    /// </summary>
    public class IncomeExpenditureReportEntity:BaseEntity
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
                // The string must match the property name, or bound controls miss the change.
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
