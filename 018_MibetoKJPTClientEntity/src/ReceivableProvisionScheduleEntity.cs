using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One receivable provision line: item code and name with opening and ending balances held as
    /// strings, per branch code and serial. Nothing is parsed, totalled or checked here.
    /// </summary>
    public class ReceivableProvisionScheduleEntity:BaseEntity
    {

        private string _ReportItemCode;

        private string _ReportItemName;

        private string _BranchCode;

        /// <summary>
        /// Null when the serial is not set.
        /// </summary>
        private Nullable<int> _BranchSerial;

        private string _OpeningBalance;

        private string _EndingBalance;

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

        public string OpeningBalance
        {
            get
            {
                return this._OpeningBalance;
            }
            set
            {
                this._OpeningBalance = value;
                this.RaisePropertyChanged("OpeningBalance");
            }
        }

        public string EndingBalance
        {
            get
            {
                return this._EndingBalance;
            }
            set
            {
                this._EndingBalance = value;
                // Raised unconditionally after the field is stored, so handlers reading the
                // property already see the new value.
                this.RaisePropertyChanged("EndingBalance");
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
