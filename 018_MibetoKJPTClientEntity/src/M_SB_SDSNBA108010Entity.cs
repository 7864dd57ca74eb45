using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of a foreign income schedule, split into kinds of foreign income, the tax paid on it
    /// and the credit. All amounts are strings, and a subtotal is not recalculated when its parts
    /// change.
    /// </summary>
    public class M_SB_SDSNBA108010Entity : BaseEntity
    {
        /// <summary>
        /// 持股日之前的所得 
        /// </summary>
        private string _TransferTax;
        /// <summary>
        /// 房产股权投资收益 
        /// </summary>
        private string _BranchTaxPayable;
        /// <summary>
        /// 国家/地区
        /// </summary>
        private string _CountryRegion;
        /// <summary>
        /// 国家/地区代码
        /// </summary>
        private string _CountryRegionCode;
        /// <summary>
        /// 高新科技地区应享受的所得
        /// </summary>
        private string _ReinvestmentTaxAdjustment;
        /// <summary>
        /// 行次
        /// </summary>
        private string _LineNumber;
        /// <summary>
        /// ID
        /// </summary>
        private System.Nullable<int> _ID;
        /// <summary>
        /// 已计算的抵免所得(居间、法定授权) 
        /// </summary>
        private string _ProfitDistributionTax;
        /// <summary>
        /// 减去属于被转让境外企业股权项目分摊的合理成本和费用后的余额
        /// </summary>
        private string _ForeignBranchInvestmentCost;
        /// <summary>
        /// 境外非支持性抵免所得
        /// </summary>
        private string _ForeignBranchAssetTax;
        /// <summary>
        /// 境外所得抵免所得额
        /// </summary>
        private string _ForeignDeductionSubtotal;
        /// <summary>
        /// 境外所得通过同一持股链条多层投资继续在境外层面间接缴纳的企业所得税
        /// </summary>
        private string _ForeignInvestmentDeduction;
        /// <summary>
        /// 境外所得 
        /// </summary>
        private string _ForeignSocialTaxSubtotal;
        /// <summary>
        /// 减免税所得额 
        /// </summary>
        private string _ForeignTaxRefund;
        /// <summary>
        /// 境外已缴纳的所得税额
        /// </summary>
        private string _ForeignInvestmentIncomeTax;
        /// <summary>
        /// 利息所得 
        /// </summary>
        private string _InterestTax;
        /// <summary>
        /// 其他所得
        /// </summary>
        private string _OtherTax;
        /// <summary>
        /// 其他税收优惠所得
        /// </summary>
        private string _PreferentialTax;
        /// <summary>
        /// 投资转让所得（收入-计税基础-相关税费）
        /// </summary>
        private string _SalesIncomeDeduction;
        /// <summary>
        /// 直接缴纳的所得税额
        /// </summary>
        private string _AnnualDepositTax;
        /// <summary>
        /// 租金所得 
        /// </summary>
        private string _DepositTax;
        /// <summary>
        /// 汇总
        /// </summary>
        private string _Total;

        /// <summary>
        /// 持股日之前的所得 
        /// </summary>
        public string TransferTax
        {
            // The value is stored before the notice is raised, so a listener reading the property
            // inside its handler already sees the new value.
            get { return _TransferTax; }
            set
            {
                _TransferTax = value;
                // The string passed here must stay the same as the property name, or bindings on
                // TransferTax will stop refreshing.
                RaisePropertyChanged("TransferTax");
            }
        }
        /// <summary>
        /// 房产股权投资收益 
        /// </summary>
        public string BranchTaxPayable
        {
            get { return _BranchTaxPayable; }
            set
            {
                _BranchTaxPayable = value;
                RaisePropertyChanged("BranchTaxPayable");
            }
        }
        /// <summary>
        /// 国家/地区
        /// </summary>
        public string CountryRegion
        {
            get { return _CountryRegion; }
            set
            {
                _CountryRegion = value;
                RaisePropertyChanged("CountryRegion");
            }
        }
        /// <summary>
        /// 国家/地区代码
        /// </summary>
        public string CountryRegionCode
        {
            get { return _CountryRegionCode; }
            set
            {
                _CountryRegionCode = value;
                RaisePropertyChanged("CountryRegionCode");
            }
        }
        /// <summary>
        /// 高新科技地区应享受的所得
        /// </summary>
        public string ReinvestmentTaxAdjustment
        {
            get { return _ReinvestmentTaxAdjustment; }
            set
            {
                _ReinvestmentTaxAdjustment = value;
                RaisePropertyChanged("ReinvestmentTaxAdjustment");
            }
        }
        /// <summary>
        /// 行次
        /// </summary>
        public string LineNumber
        {
            get { return _LineNumber; }
            set
            {
                _LineNumber = value;
                RaisePropertyChanged("LineNumber");
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public System.Nullable<int> ID
        {
            // A null ID is how a row not yet saved is told apart from a saved one; zero is a
            // separate value.
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        /// <summary>
        /// 已计算的抵免所得(居间、法定授权) 
        /// </summary>
        public string ProfitDistributionTax
        {
            get { return _ProfitDistributionTax; }
            set
            {
                _ProfitDistributionTax = value;
                RaisePropertyChanged("ProfitDistributionTax");
            }
        }
        /// <summary>
        /// 减去属于被转让境外企业股权项目分摊的合理成本和费用后的余额
        /// </summary>
        public string ForeignBranchInvestmentCost
        {
            get { return _ForeignBranchInvestmentCost; }
            set
            {
                _ForeignBranchInvestmentCost = value;
                RaisePropertyChanged("ForeignBranchInvestmentCost");
            }
        }
        /// <summary>
        /// 境外非支持性抵免所得
        /// </summary>
        public string ForeignBranchAssetTax
        {
            get { return _ForeignBranchAssetTax; }
            set
            {
                _ForeignBranchAssetTax = value;
                RaisePropertyChanged("ForeignBranchAssetTax");
            }
        }
        /// <summary>
        /// 境外所得抵免所得额
        /// </summary>
        public string ForeignDeductionSubtotal
        {
            // Storing a part does not update this subtotal. Whoever changes a part also sets the
            // subtotal.
            get { return _ForeignDeductionSubtotal; }
            set
            {
                _ForeignDeductionSubtotal = value;
                RaisePropertyChanged("ForeignDeductionSubtotal");
            }
        }
        /// <summary>
        /// 境外所得通过同一持股链条多层投资继续在境外层面间接缴纳的企业所得税
        /// </summary>
        public string ForeignInvestmentDeduction
        {
            get { return _ForeignInvestmentDeduction; }
            set
            {
                _ForeignInvestmentDeduction = value;
                RaisePropertyChanged("ForeignInvestmentDeduction");
            }
        }
        /// <summary>
        /// 境外所得 
        /// </summary>
        public string ForeignSocialTaxSubtotal
        {
            get { return _ForeignSocialTaxSubtotal; }
            set
            {
                _ForeignSocialTaxSubtotal = value;
                RaisePropertyChanged("ForeignSocialTaxSubtotal");
            }
        }
        /// <summary>
        /// 减免税所得额 
        /// </summary>
        public string ForeignTaxRefund
        {
            get { return _ForeignTaxRefund; }
            set
            {
                _ForeignTaxRefund = value;
                RaisePropertyChanged("ForeignTaxRefund");
            }
        }
        /// <summary>
        /// 境外已缴纳的所得税额
        /// </summary>
        public string ForeignInvestmentIncomeTax
        {
            get { return _ForeignInvestmentIncomeTax; }
            set
            {
                _ForeignInvestmentIncomeTax = value;
                RaisePropertyChanged("ForeignInvestmentIncomeTax");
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
                _InterestTax = value;
                RaisePropertyChanged("InterestTax");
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
                _OtherTax = value;
                RaisePropertyChanged("OtherTax");
            }
        }
        /// <summary>
        /// 其他税收优惠所得
        /// </summary>
        public string PreferentialTax
        {
            get { return _PreferentialTax; }
            set
            {
                _PreferentialTax = value;
                RaisePropertyChanged("PreferentialTax");
            }
        }
        /// <summary>
        /// 投资转让所得（收入-计税基础-相关税费）
        /// </summary>
        public string SalesIncomeDeduction
        {
            get { return _SalesIncomeDeduction; }
            set
            {
                _SalesIncomeDeduction = value;
                RaisePropertyChanged("SalesIncomeDeduction");
            }
        }
        /// <summary>
        /// 直接缴纳的所得税额
        /// </summary>
        public string AnnualDepositTax
        {
            get { return _AnnualDepositTax; }
            set
            {
                _AnnualDepositTax = value;
                RaisePropertyChanged("AnnualDepositTax");
            }
        }
        /// <summary>
        /// 租金所得 
        /// </summary>
        public string DepositTax
        {
            get { return _DepositTax; }
            set
            {
                _DepositTax = value;
                RaisePropertyChanged("DepositTax");
            }
        }
        /// <summary>
        /// 汇总
        /// </summary>
        public string Total
        {
            // Total is only a stored value. The class never adds any fields up, so an empty or
            // non-numeric string is kept as it is.
            get { return _Total; }
            set
            {
                _Total = value;
                RaisePropertyChanged("Total");
            }
        }
        /// <summary>
        /// The empty constructor leaves every field null, so bindings show blanks until values are
        /// set.
        /// </summary>
        public M_SB_SDSNBA108010Entity()
	    {
	    }
    }
}
