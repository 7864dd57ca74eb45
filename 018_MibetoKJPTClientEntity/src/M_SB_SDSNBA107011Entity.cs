using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row for one investment entry. Amounts and ratios are held as strings, so an empty
    /// or non-numeric entry is kept as typed and any parsing is left to whoever reads the row.
    /// </summary>
    public class M_SB_SDSNBA107011Entity : BaseEntity
    {
        #region fields

        private string _CurrentPeriodIncomeAdjust;

        private string _InvesteeEnterprise;

        private string _InvesteeIncomeDistributionTime;

        private string _InvestmentCostBase;

        private string _ReinvestmentPreferentialAmount;

        private string _LegalRepresentativeInfo;

        private string _RowNumber;

        private string _Subtotal;

        private int? _RecordId;

        private string _CalculatedInvestmentRatio;

        private string _OriginalInvestmentCost;

        private string _RecoveredInvestmentCost;

        private string _InvestmentRatio;

        private string _InvestmentCost;

        private Dictionary<string,string> _TZXZList;

        private string _InvestmentTypeKey;

        private string _TZXZValue;

        private string _NetInvestmentLossAmount;

        private string _ExpectedInvesteeIncomeAmount;

        private string _ExpectedReinvestmentAmount;

        private string _Remarks;

        #endregion fields

        #region Constructors

        /// <summary>
        /// Each new instance builds its own investment-type dictionary, so rows never share one
        /// choice list and changing it on one row leaves the others alone.
        /// </summary>
        public M_SB_SDSNBA107011Entity()
        {
            // The keys "01" and "02" are the codes stored in InvestmentTypeKey, and the values are
            // the labels shown. Dictionary.Add throws on a duplicate key, so a new option needs a
            // new code.
            TZXZList = new Dictionary<string, string>();
            TZXZList.Add("01", "直接投资");
            TZXZList.Add("02", "股票投资");
        }

        #endregion Constructors

        #region Properties

        public string CurrentPeriodIncomeAdjust
        {
            get
            {
                return _CurrentPeriodIncomeAdjust;
            }

            set
            {
                _CurrentPeriodIncomeAdjust = value;
                this.RaisePropertyChanged("CurrentPeriodIncomeAdjust");
            }
        }

        public string InvesteeEnterprise
        {
            get
            {
                return _InvesteeEnterprise;
            }

            set
            {
                _InvesteeEnterprise = value;
                this.RaisePropertyChanged("InvesteeEnterprise");
            }
        }

        public string InvesteeIncomeDistributionTime
        {
            get
            {
                return _InvesteeIncomeDistributionTime;
            }

            set
            {
                _InvesteeIncomeDistributionTime = value;
                this.RaisePropertyChanged("InvesteeIncomeDistributionTime");
            }
        }

        public string InvestmentCostBase
        {
            get
            {
                return _InvestmentCostBase;
            }

            set
            {
                _InvestmentCostBase = value;
                this.RaisePropertyChanged("InvestmentCostBase");
            }
        }

        public string ReinvestmentPreferentialAmount
        {
            get
            {
                return _ReinvestmentPreferentialAmount;
            }

            set
            {
                _ReinvestmentPreferentialAmount = value;
                this.RaisePropertyChanged("ReinvestmentPreferentialAmount");
            }
        }

        public string LegalRepresentativeInfo
        {
            get
            {
                return _LegalRepresentativeInfo;
            }

            set
            {
                _LegalRepresentativeInfo = value;
                this.RaisePropertyChanged("LegalRepresentativeInfo");
            }
        }

        public string RowNumber
        {
            get
            {
                return _RowNumber;
            }

            set
            {
                _RowNumber = value;
                this.RaisePropertyChanged("RowNumber");
            }
        }

        public string Subtotal
        {
            // Holds whatever text was assigned. This class does not add up any other field to fill
            // it.
            get
            {
                return _Subtotal;
            }

            set
            {
                _Subtotal = value;
                this.RaisePropertyChanged("Subtotal");
            }
        }

        /// <summary>
        /// Nullable, so a row that has not been given an id can be told apart from one whose id is
        /// zero.
        /// </summary>
        public int? RecordId
        {
            get
            {
                return _RecordId;
            }

            set
            {
                _RecordId = value;
                this.RaisePropertyChanged("RecordId");
            }
        }

        /// <summary>
        /// This class does not compute it from InvestmentCost or any other field. It is filled and
        /// kept in step from outside, like InvestmentRatio.
        /// </summary>
        public string CalculatedInvestmentRatio
        {
            get
            {
                return _CalculatedInvestmentRatio;
            }

            set
            {
                _CalculatedInvestmentRatio = value;
                this.RaisePropertyChanged("CalculatedInvestmentRatio");
            }
        }

        public string OriginalInvestmentCost
        {
            get
            {
                return _OriginalInvestmentCost;
            }

            set
            {
                _OriginalInvestmentCost = value;
                this.RaisePropertyChanged("OriginalInvestmentCost");
            }
        }

        public string RecoveredInvestmentCost
        {
            get
            {
                return _RecoveredInvestmentCost;
            }

            set
            {
                _RecoveredInvestmentCost = value;
                this.RaisePropertyChanged("RecoveredInvestmentCost");
            }
        }

        public string InvestmentRatio
        {
            get
            {
                return _InvestmentRatio;
            }

            set
            {
                _InvestmentRatio = value;
                this.RaisePropertyChanged("InvestmentRatio");
            }
        }

        public string InvestmentCost
        {
            get
            {
                return _InvestmentCost;
            }

            set
            {
                _InvestmentCost = value;
                this.RaisePropertyChanged("InvestmentCost");
            }
        }

        /// <summary>
        /// Replacing the whole dictionary raises a change notification. Adding to or removing from
        /// the existing one does not, because Dictionary has no change events, so a bound list will
        /// not refresh.
        /// </summary>
        public Dictionary<string, string> TZXZList
        {
            get
            {
                return _TZXZList;
            }

            set
            {
                _TZXZList = value;
                this.RaisePropertyChanged("TZXZList");
            }
        }

        /// <summary>
        /// Meant to hold a key from TZXZList. The setter does not check it against the list, and it
        /// does not update TZXZValue.
        /// </summary>
        public string InvestmentTypeKey
        {
            get
            {
                return _InvestmentTypeKey;
            }

            set
            {
                _InvestmentTypeKey = value;
                this.RaisePropertyChanged("InvestmentTypeKey");
            }
        }

        /// <summary>
        /// Set separately from InvestmentTypeKey. Nothing here keeps the two in step.
        /// </summary>
        public string TZXZValue
        {
            get
            {
                return _TZXZValue;
            }

            set
            {
                _TZXZValue = value;
                this.RaisePropertyChanged("TZXZValue");
            }
        }

        public string NetInvestmentLossAmount
        {
            get
            {
                return _NetInvestmentLossAmount;
            }

            set
            {
                _NetInvestmentLossAmount = value;
                this.RaisePropertyChanged("NetInvestmentLossAmount");
            }
        }

        public string ExpectedInvesteeIncomeAmount
        {
            get
            {
                return _ExpectedInvesteeIncomeAmount;
            }

            set
            {
                _ExpectedInvesteeIncomeAmount = value;
                this.RaisePropertyChanged("ExpectedInvesteeIncomeAmount");
            }
        }

        public string ExpectedReinvestmentAmount
        {
            get
            {
                return _ExpectedReinvestmentAmount;
            }

            set
            {
                _ExpectedReinvestmentAmount = value;
                this.RaisePropertyChanged("ExpectedReinvestmentAmount");
            }
        }

        public string Remarks
        {
            get
            {
                return _Remarks;
            }

            set
            {
                _Remarks = value;
                this.RaisePropertyChanged("Remarks");
            }
        }

        #endregion Properties
    }
}
