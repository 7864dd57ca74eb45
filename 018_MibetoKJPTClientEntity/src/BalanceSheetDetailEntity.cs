using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Two balance sheet items share each row. Fields ending in 1 describe the first item and those
    /// ending in 2 the second, each with NCYE and an ending balance. Branch code, serial and
    /// summary cover the whole row. All amounts are strings stored without parsing.
    /// </summary>
    public class BalanceSheetDetailEntity:BaseEntity
    {

        private string _ReportItemCode1;

        private string _ReportItemCode2;

        private string _ReportItemName1;

        private string _ReportItemName2;

        private string _BranchCode;

        /// <summary>
        /// Null stands for an unset serial.
        /// </summary>
        private Nullable<int> _BranchSerial;

        private string _NCYE1;

        private string _NCYE2;

        private string _EndingBalance1;

        private string _EndingBalance2;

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

        public string NCYE1
        {
            get
            {
                return this._NCYE1;
            }
            set
            {
                this._NCYE1 = value;
                // NCYE1 and NCYE2 notify separately. Changing one never raises a notification for
                // the other or for the ending balances.
                this.RaisePropertyChanged("NCYE1");
            }
        }

        public string NCYE2
        {
            get
            {
                return this._NCYE2;
            }
            set
            {
                this._NCYE2 = value;
                this.RaisePropertyChanged("NCYE2");
            }
        }

        public string EndingBalance1
        {
            get
            {
                return this._EndingBalance1;
            }
            set
            {
                this._EndingBalance1 = value;
                // The field is set first, then the event, so listeners see the stored value. The
                // literal must match EndingBalance1 exactly.
                this.RaisePropertyChanged("EndingBalance1");
            }
        }

        public string EndingBalance2
        {
            get
            {
                return this._EndingBalance2;
            }
            set
            {
                this._EndingBalance2 = value;
                this.RaisePropertyChanged("EndingBalance2");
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
