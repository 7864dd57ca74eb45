using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Two reconciliation items share one row. Code, name and Amount carry suffix 1 for the first
    /// item and 2 for the second. Branch code, serial and summary apply to the whole row. Amounts
    /// are stored as the text given.
    /// </summary>
    public class OwnersEquityReconciliationEntity:BaseEntity
    {

        private string _ReportItemCode1;

        private string _ReportItemCode2;

        private string _ReportItemName1;

        private string _ReportItemName2;

        private string _BranchCode;

        /// <summary>
        /// Nullable, so rows without a serial keep null rather than zero.
        /// </summary>
        private Nullable<int> _BranchSerial;

        private string _Amount1;

        private string _Amount2;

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

        public string Amount1
        {
            get
            {
                return this._Amount1;
            }
            set
            {
                this._Amount1 = value;
                // The notification name is a literal. Renaming Amount1 without changing it breaks
                // bindings with no compile error.
                this.RaisePropertyChanged("Amount1");
            }
        }

        public string Amount2
        {
            get
            {
                return this._Amount2;
            }
            set
            {
                this._Amount2 = value;
                this.RaisePropertyChanged("Amount2");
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
