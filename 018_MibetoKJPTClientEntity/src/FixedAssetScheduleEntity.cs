using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One fixed-asset line per row. AccumulatedDepreciation, EndingNetValue and ProvisionAmount
    /// are independent strings. No net value is computed from the others here, so setting one never
    /// changes another.
    /// </summary>
    public class FixedAssetScheduleEntity:BaseEntity
    {

        private string _ReportItemCode;

        private string _ReportItemName;

        private string _BranchCode;

        /// <summary>
        /// Null means the serial is not set.
        /// </summary>
        private Nullable<int> _BranchSerial;

        private string _AccumulatedDepreciation;

        private string _EndingNetValue;

        private string _ProvisionAmount;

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

        public string AccumulatedDepreciation
        {
            get
            {
                return this._AccumulatedDepreciation;
            }
            set
            {
                this._AccumulatedDepreciation = value;
                this.RaisePropertyChanged("AccumulatedDepreciation");
            }
        }

        public string EndingNetValue
        {
            get
            {
                return this._EndingNetValue;
            }
            set
            {
                this._EndingNetValue = value;
                // The notification names only this property. No other column is re-announced when
                // it changes.
                this.RaisePropertyChanged("EndingNetValue");
            }
        }

        public string ProvisionAmount
        {
            get
            {
                return this._ProvisionAmount;
            }
            set
            {
                this._ProvisionAmount = value;
                this.RaisePropertyChanged("ProvisionAmount");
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
