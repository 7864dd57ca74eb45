using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row for one research project's expense lines. Every amount is a string, and no
    /// subtotal or total here is computed from the others.
    /// </summary>
    public class M_SB_SDSNBA107014Entity : BaseEntity
    {
        private string _CurrentYearDeductibleAmount;

        public string CurrentYearDeductibleAmount
        {
            get
            {
                return _CurrentYearDeductibleAmount;
            }

            set
            {
                _CurrentYearDeductibleAmount = value;
                this.RaisePropertyChanged("CurrentYearDeductibleAmount");
            }
        }

        private string _CurrentYearDepreciationAmount;

        public string CurrentYearDepreciationAmount
        {
            get
            {
                return _CurrentYearDepreciationAmount;
            }

            set
            {
                _CurrentYearDepreciationAmount = value;
                this.RaisePropertyChanged("CurrentYearDepreciationAmount");
            }
        }

        private string _CurrentYearDevelopmentDeductionSubtotal;

        /// <summary>
        /// Plain stored text. The class never adds up the deduction columns to produce it.
        /// </summary>
        public string CurrentYearDevelopmentDeductionSubtotal
        {
            get
            {
                return _CurrentYearDevelopmentDeductionSubtotal;
            }

            set
            {
                _CurrentYearDevelopmentDeductionSubtotal = value;
                this.RaisePropertyChanged("CurrentYearDevelopmentDeductionSubtotal");
            }
        }

        private string _RowNumber;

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

        /// <summary>
        /// Nullable, so a row not yet given an id is told apart from an id of zero.
        /// </summary>
        private int? _RecordId;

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

        private string _CurrentYearUsedAmount;

        public string CurrentYearUsedAmount
        {
            get
            {
                return _CurrentYearUsedAmount;
            }

            set
            {
                _CurrentYearUsedAmount = value;
                this.RaisePropertyChanged("CurrentYearUsedAmount");
            }
        }

        private string _CurrentYearAmortizedDeduction;

        public string CurrentYearAmortizedDeduction
        {
            get
            {
                return _CurrentYearAmortizedDeduction;
            }

            set
            {
                _CurrentYearAmortizedDeduction = value;
                this.RaisePropertyChanged("CurrentYearAmortizedDeduction");
            }
        }

        private string _DeductibleDevelopmentExpenseTotal;

        /// <summary>
        /// Set from outside like the other totals. Changing a component field does not update it or
        /// raise its notification.
        /// </summary>
        public string DeductibleDevelopmentExpenseTotal
        {
            get
            {
                return _DeductibleDevelopmentExpenseTotal;
            }

            set
            {
                _DeductibleDevelopmentExpenseTotal = value;
                this.RaisePropertyChanged("DeductibleDevelopmentExpenseTotal");
            }
        }

        private string _UnqualifiedDevelopmentCost;

        public string UnqualifiedDevelopmentCost
        {
            get
            {
                return _UnqualifiedDevelopmentCost;
            }

            set
            {
                _UnqualifiedDevelopmentCost = value;
                this.RaisePropertyChanged("UnqualifiedDevelopmentCost");
            }
        }

        private string _AnnualDevelopmentExpenseTotal;

        /// <summary>
        /// No notification is raised for this total when any expense line changes. Only its own
        /// setter notifies.
        /// </summary>
        public string AnnualDevelopmentExpenseTotal
        {
            get
            {
                return _AnnualDevelopmentExpenseTotal;
            }

            set
            {
                _AnnualDevelopmentExpenseTotal = value;
                this.RaisePropertyChanged("AnnualDevelopmentExpenseTotal");
            }
        }

        private string _ActualDevelopmentExpense;

        public string ActualDevelopmentExpense
        {
            get
            {
                return _ActualDevelopmentExpense;
            }

            set
            {
                _ActualDevelopmentExpense = value;
                this.RaisePropertyChanged("ActualDevelopmentExpense");
            }
        }

        private string _IntangibleAssetAmortization;

        public string IntangibleAssetAmortization
        {
            get
            {
                return _IntangibleAssetAmortization;
            }

            set
            {
                _IntangibleAssetAmortization = value;
                this.RaisePropertyChanged("IntangibleAssetAmortization");
            }
        }

        private string _ResearchAchievementExpense;

        public string ResearchAchievementExpense
        {
            get
            {
                return _ResearchAchievementExpense;
            }

            set
            {
                _ResearchAchievementExpense = value;
                this.RaisePropertyChanged("ResearchAchievementExpense");
            }
        }

        private string _ResearchReturnedCapitalExpense;

        public string ResearchReturnedCapitalExpense
        {
            get
            {
                return _ResearchReturnedCapitalExpense;
            }

            set
            {
                _ResearchReturnedCapitalExpense = value;
                this.RaisePropertyChanged("ResearchReturnedCapitalExpense");
            }
        }

        private string _ResearchProjectName;

        public string ResearchProjectName
        {
            get
            {
                return _ResearchProjectName;
            }

            set
            {
                _ResearchProjectName = value;
                this.RaisePropertyChanged("ResearchProjectName");
            }
        }

        private string _ExpectedNextYearAmortization;

        public string ExpectedNextYearAmortization
        {
            get
            {
                return _ExpectedNextYearAmortization;
            }

            set
            {
                _ExpectedNextYearAmortization = value;
                this.RaisePropertyChanged("ExpectedNextYearAmortization");
            }
        }

        private string _ProductionExpenseAccrual;

        public string ProductionExpenseAccrual
        {
            get
            {
                return _ProductionExpenseAccrual;
            }

            set
            {
                _ProductionExpenseAccrual = value;
                this.RaisePropertyChanged("ProductionExpenseAccrual");
            }
        }

        private string _SubsidiaryTransferExpense;

        public string SubsidiaryTransferExpense
        {
            get
            {
                return _SubsidiaryTransferExpense;
            }

            set
            {
                _SubsidiaryTransferExpense = value;
                this.RaisePropertyChanged("SubsidiaryTransferExpense");
            }
        }

        private string _GeneralAssetDepreciationExpense;

        public string GeneralAssetDepreciationExpense
        {
            get
            {
                return _GeneralAssetDepreciationExpense;
            }

            set
            {
                _GeneralAssetDepreciationExpense = value;
                this.RaisePropertyChanged("GeneralAssetDepreciationExpense");
            }
        }

        private string _GeneralAssetAllocationFee;

        public string GeneralAssetAllocationFee
        {
            get
            {
                return _GeneralAssetAllocationFee;
            }

            set
            {
                _GeneralAssetAllocationFee = value;
                this.RaisePropertyChanged("GeneralAssetAllocationFee");
            }
        }

        private string _OutsourcedResearchCostBase;

        public string OutsourcedResearchCostBase
        {
            get
            {
                return _OutsourcedResearchCostBase;
            }

            set
            {
                _OutsourcedResearchCostBase = value;
                this.RaisePropertyChanged("OutsourcedResearchCostBase");
            }
        }

        private string _Remarks;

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
    }
}
