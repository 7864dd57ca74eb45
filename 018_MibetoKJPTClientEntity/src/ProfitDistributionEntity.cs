using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// A profit distribution line with item code, name, a current-year amount and SNJE, all as
    /// strings. Values are accepted as set, including null or empty text.
    /// </summary>
    public class ProfitDistributionEntity:BaseEntity
    {

        private string _ReportItemCode;

        private string _ReportItemName;

        private string _CurrentYearAmount;

        private string _BranchCode;

        /// <summary>
        /// Null stands for no serial. No bounds apply.
        /// </summary>
        private Nullable<int> _BranchSerial;

        private string _SNJE;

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

        public string CurrentYearAmount
        {
            get
            {
                return this._CurrentYearAmount;
            }
            set
            {
                this._CurrentYearAmount = value;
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

        public string SNJE
        {
            get
            {
                return this._SNJE;
            }
            set
            {
                this._SNJE = value;
                // The literal must stay equal to the property name, because WPF bindings match on
                // it.
                this.RaisePropertyChanged("SNJE");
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
