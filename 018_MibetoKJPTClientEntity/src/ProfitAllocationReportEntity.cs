using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Holds two report items side by side in one row. Every field ending in 1 belongs to the first
    /// item and every field ending in 2 to the second. Branch code, serial and summary apply to the
    /// whole row. Amounts are plain strings with no parsing or range check here.
    /// </summary>
    public class ProfitAllocationReportEntity:BaseEntity
    {

        private string _ReportItemCode1;

        private string _ReportItemCode2;

        private string _ReportItemName1;

        private string _ReportItemName2;

        private string _CurrentYearAmount1;

        private string _CurrentYearAmount2;

        private string _BranchCode;

        /// <summary>
        /// Null means no serial was set. This class enforces no range or uniqueness.
        /// </summary>
        private Nullable<int> _BranchSerial;

        private string _PriorYearAmount1;

        private string _PriorYearAmount2;

        private string _Summary;

        public string ReportItemCode1
        {
            get
            {
                return this._ReportItemCode1;
            }
            set
            {
                this._ReportItemCode1 = value;
                // Raised on every assignment, even when the new value equals the old one, so bound
                // views refresh each time.
                this.RaisePropertyChanged("ReportItemCode1");
            }
        }

        public string ReportItemCode2
        {
            get
            {
                return this._ReportItemCode2;
            }
            set
            {
                this._ReportItemCode2 = value;
                this.RaisePropertyChanged("ReportItemCode2");
            }
        }

        public string ReportItemName1
        {
            get
            {
                return this._ReportItemName1;
            }
            set
            {
                this._ReportItemName1 = value;
                this.RaisePropertyChanged("ReportItemName1");
            }
        }

        public string ReportItemName2
        {
            get
            {
                return this._ReportItemName2;
            }
            set
            {
                this._ReportItemName2 = value;
                this.RaisePropertyChanged("ReportItemName2");
            }
        }

        public string CurrentYearAmount1
        {
            get
            {
                return this._CurrentYearAmount1;
            }
            set
            {
                this._CurrentYearAmount1 = value;
                // Notification names must match the property names exactly. A mismatch silently
                // stops the bound cell from updating.
                this.RaisePropertyChanged("CurrentYearAmount1");
            }
        }

        public string CurrentYearAmount2
        {
            get
            {
                return this._CurrentYearAmount2;
            }
            set
            {
                this._CurrentYearAmount2 = value;
                this.RaisePropertyChanged("CurrentYearAmount2");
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

        public string PriorYearAmount1
        {
            get
            {
                return this._PriorYearAmount1;
            }
            set
            {
                this._PriorYearAmount1 = value;
                this.RaisePropertyChanged("PriorYearAmount1");
            }
        }

        public string PriorYearAmount2
        {
            get
            {
                return this._PriorYearAmount2;
            }
            set
            {
                this._PriorYearAmount2 = value;
                this.RaisePropertyChanged("PriorYearAmount2");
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
