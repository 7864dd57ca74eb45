using System;

namespace Mibeto.KJPT.ClientEntity
{

    /// <summary>
    /// Holds one row of this schedule for a bound screen. Each setter stores the value and then
    /// raises a change notification named by a literal string. The notification fires even when the
    /// new value equals the old one.
    /// </summary>
    public class UC_SB_SDSNBA108010Entity : BaseEntity
        
    {

        /// <summary>
        /// Every monetary field is a string with no validation. Null, empty or badly formatted text
        /// is kept as given, and any arithmetic across fields must happen outside this class.
        /// </summary>
        private string _ReportItemCode;
        private string _ReportItemName;
        private string _TransferTax;
        private string _LineCode;
        /// <summary>
        /// Null means no sequence has been assigned yet. Code that orders rows by this value must
        /// decide where to place the nulls.
        /// </summary>
        private System.Nullable<int> _LineSequence;
        private string _BranchPayableTax;
        private string _CountryRegion;
        private string _CurrentPeriodAdjustment;
        private string _UpdatedBy;
        private string _UpdatedAt;
        private string _RowNumber;
        private string _IndirectTaxAmount;
        private string _OverseasBranchInvestmentCredit;
        private string _OverseasBranchAssetInvestment;
        /// <summary>
        /// This subtotal is not derived inside the class. Changing the amounts it summarises does
        /// not update it, so the caller must assign it again.
        /// </summary>
        private string _OverseasDeductionSubtotal;
        private string _OverseasInvestmentCost;
        private string _OverseasSocialSubtotal;
        private string _OverseasPriorTax;
        private string _OverseasInvestmentTax;
        private string _InterestTax;
        private string _OtherTax;
        private string _PreferentialTax;
        private string _Project;
        private string _SmallRevenueExemption;
        private string _Total;
        private string _DirectCapitalTaxAmount;
        private string _DirectTax;

        /// <summary>
        /// 表样项目编码
        /// </summary>
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set
            {
                this._ReportItemCode = value;
                // The string passed here must match the property name exactly, or a bound control
                // will not refresh.
                this.RaisePropertyChanged("ReportItemCode");
            }
        }

        /// <summary>
        /// 表式项目名称
        /// </summary>
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set
            {
                this._ReportItemName = value;
                this.RaisePropertyChanged("ReportItemName");
            }
        }

        /// <summary>
        /// Like every other setter in this class, this one never converts or trims the value.
        /// </summary>
        public string TransferTax
        {
            get { return _TransferTax; }
            set
            {
                this._TransferTax = value;
                this.RaisePropertyChanged("TransferTax");
            }
        }

        public string LineCode
        {
            get { return _LineCode; }
            set
            {
                this._LineCode = value;
                this.RaisePropertyChanged("LineCode");
            }
        }

        public System.Nullable<int> LineSequence
        {
            get { return _LineSequence; }
            set
            {
                this._LineSequence = value;
                this.RaisePropertyChanged("LineSequence");
            }
        }

        public string BranchPayableTax
        {
            get { return _BranchPayableTax; }
            set
            {
                this._BranchPayableTax = value;
                this.RaisePropertyChanged("BranchPayableTax");
            }
        }

        /// <summary>
        /// 国家（地区）
        /// </summary>
        public string CountryRegion
        {
            get { return _CountryRegion; }
            set
            {
                this._CountryRegion = value;
                this.RaisePropertyChanged("CountryRegion");
            }
        }

        public string CurrentPeriodAdjustment
        {
            get { return _CurrentPeriodAdjustment; }
            set
            {
                this._CurrentPeriodAdjustment = value;
                this.RaisePropertyChanged("CurrentPeriodAdjustment");
            }
        }

        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set
            {
                this._UpdatedBy = value;
                this.RaisePropertyChanged("UpdatedBy");
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdatedAt
        {
            get { return _UpdatedAt; }
            set
            {
                this._UpdatedAt = value;
                this.RaisePropertyChanged("UpdatedAt");
            }
        }

        public string RowNumber
        {
            get { return _RowNumber; }
            set
            {
                this._RowNumber = value;
                this.RaisePropertyChanged("RowNumber");
            }
        }

        public string IndirectTaxAmount
        {
            get { return _IndirectTaxAmount; }
            set
            {
                this._IndirectTaxAmount = value;
                this.RaisePropertyChanged("IndirectTaxAmount");
            }
        }

        public string OverseasBranchInvestmentCredit
        {
            get { return _OverseasBranchInvestmentCredit; }
            set
            {
                this._OverseasBranchInvestmentCredit = value;
                this.RaisePropertyChanged("OverseasBranchInvestmentCredit");
            }
        }

        public string OverseasBranchAssetInvestment
        {
            get { return _OverseasBranchAssetInvestment; }
            set
            {
                this._OverseasBranchAssetInvestment = value;
                this.RaisePropertyChanged("OverseasBranchAssetInvestment");
            }
        }

        /// <summary>
        /// 境外所得可抵免的所得税额小计
        /// </summary>
        public string OverseasDeductionSubtotal
        {
            get { return _OverseasDeductionSubtotal; }
            set
            {
                this._OverseasDeductionSubtotal = value;
                this.RaisePropertyChanged("OverseasDeductionSubtotal");
            }
        }

        public string OverseasInvestmentCost
        {
            get { return _OverseasInvestmentCost; }
            set
            {
                this._OverseasInvestmentCost = value;
                this.RaisePropertyChanged("OverseasInvestmentCost");
            }
        }

        /// <summary>
        /// This subtotal is stored separately from the fields it summarises and changes only when
        /// it is set directly.
        /// </summary>
        public string OverseasSocialSubtotal
        {
            get { return _OverseasSocialSubtotal; }
            set
            {
                this._OverseasSocialSubtotal = value;
                this.RaisePropertyChanged("OverseasSocialSubtotal");
            }
        }

        public string OverseasPriorTax
        {
            get { return _OverseasPriorTax; }
            set
            {
                this._OverseasPriorTax = value;
                this.RaisePropertyChanged("OverseasPriorTax");
            }
        }

        public string OverseasInvestmentTax
        {
            get { return _OverseasInvestmentTax; }
            set
            {
                this._OverseasInvestmentTax = value;
                this.RaisePropertyChanged("OverseasInvestmentTax");
            }
        }

        /// <summary>
        /// 利息所得
        /// </summary>
        public string InterestTax
        {
            get { return _InterestTax; }
            set
            {
                this._InterestTax = value;
                this.RaisePropertyChanged("InterestTax");
            }
        }

        /// <summary>
        /// 其他所得
        /// </summary>
        public string OtherTax
        {
            get { return _OtherTax; }
            set
            {
                this._OtherTax = value;
                this.RaisePropertyChanged("OtherTax");
            }
        }

        public string PreferentialTax
        {
            get { return _PreferentialTax; }
            set
            {
                this._PreferentialTax = value;
                this.RaisePropertyChanged("PreferentialTax");
            }
        }

        /// <summary>
        /// 项目
        /// </summary>
        public string Project
        {
            get { return _Project; }
            set
            {
                this._Project = value;
                this.RaisePropertyChanged("Project");
            }
        }

        public string SmallRevenueExemption
        {
            get { return _SmallRevenueExemption; }
            set
            {
                this._SmallRevenueExemption = value;
                this.RaisePropertyChanged("SmallRevenueExemption");
            }
        }

        /// <summary>
        /// Total is a plain stored value. Assigning any of the amounts above does not recompute it.
        /// </summary>
        public string Total
        {
            get { return _Total; }
            set
            {
                this._Total = value;
                this.RaisePropertyChanged("Total");
            }
        }

        public string DirectCapitalTaxAmount
        {
            get { return _DirectCapitalTaxAmount; }
            set
            {
                this._DirectCapitalTaxAmount = value;
                this.RaisePropertyChanged("DirectCapitalTaxAmount");
            }
        }

        public string DirectTax
        {
            get { return _DirectTax; }
            set
            {
                this._DirectTax = value;
                this.RaisePropertyChanged("DirectTax");
            }
        }

        /// <summary>
        /// The constructor leaves every field null. A new row shows blank cells until its values
        /// are assigned.
        /// </summary>
        public UC_SB_SDSNBA108010Entity()
        {

        }

    }

}
