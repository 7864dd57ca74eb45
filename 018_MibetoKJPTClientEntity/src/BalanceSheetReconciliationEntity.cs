using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// A two-column reconciliation row. Suffix 1 fields describe the left item and suffix 2 fields
    /// the right, each with its own opening and closing figure. Branch code, serial and summary are
    /// shared. Nothing here computes or checks a relationship between opening and closing figures;
    /// they are independent strings.
    /// </summary>
    public class BalanceSheetReconciliationEntity:BaseEntity
    {

        private string _ReportItemCode1;

        private string _ReportItemCode2;

        private string _ReportItemName1;

        private string _ReportItemName2;

        private string _BranchCode;

        /// <summary>
        /// Null stands for an unset serial. No range is checked.
        /// </summary>
        private Nullable<int> _BranchSerial;

        private string _OpeningFigure1;

        private string _OpeningFigure2;

        private string _ClosingFigure1;

        private string _ClosingFigure2;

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

        public string OpeningFigure1
        {
            get
            {
                return this._OpeningFigure1;
            }
            set
            {
                this._OpeningFigure1 = value;
                // Each setter notifies unconditionally, with no comparison to the old value.
                this.RaisePropertyChanged("OpeningFigure1");
            }
        }

        public string OpeningFigure2
        {
            get
            {
                return this._OpeningFigure2;
            }
            set
            {
                this._OpeningFigure2 = value;
                this.RaisePropertyChanged("OpeningFigure2");
            }
        }

        public string ClosingFigure1
        {
            get
            {
                return this._ClosingFigure1;
            }
            set
            {
                this._ClosingFigure1 = value;
                // The literal must equal the property name. WPF binds by that name, so a typo
                // leaves the closing figure unrefreshed on screen.
                this.RaisePropertyChanged("ClosingFigure1");
            }
        }

        public string ClosingFigure2
        {
            get
            {
                return this._ClosingFigure2;
            }
            set
            {
                this._ClosingFigure2 = value;
                this.RaisePropertyChanged("ClosingFigure2");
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
