namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;

    /// <summary>
    /// Stored form of the FZJG 02 row. It carries the UC_ row's values but not its report-position
    /// fields, so mapping between them must name each field.
    /// </summary>
    public class QYSDSNB_FZJG_2014_02Entity : BaseEntity
    {
        #region 字段 私有变量
        /// <summary>
        /// ApportionRatio is text with no range or format rule enforced here.
        /// </summary>
        private string _ApportionRatio;
        /// <summary>
        /// ApportionedTax is not recalculated from the ratio when either one changes.
        /// </summary>
        private string _ApportionedTax;
        private string _BranchName;
        private string _BranchTaxId;
        /// <summary>
        /// ID is nullable, so null is distinct from 0.
        /// </summary>
        private int? _ID;
        /// <summary>
        /// OperatingRevenue and TotalAssets are unparsed strings.
        /// </summary>
        private string _OperatingRevenue;
        private string _TotalAssets;
        private string _LimitPeriod;
        private string _RowKey;
        private string _TaxReliefBasis;
        private string _TaxReliefAmount;
        #endregion

        #region 模型
        public string ApportionRatio
        {
            get
            {
                return _ApportionRatio;
            }
            set
            {
                _ApportionRatio = value;
                // The literal must match the property name.
                base.RaisePropertyChanged("ApportionRatio");
            }
        }

        public string ApportionedTax
        {
            get
            {
                return _ApportionedTax;
            }
            set
            {
                _ApportionedTax = value;
                base.RaisePropertyChanged("ApportionedTax");
            }
        }

        public string BranchName
        {
            get
            {
                return _BranchName;
            }
            set
            {
                _BranchName = value;
                base.RaisePropertyChanged("BranchName");
            }
        }

        public string BranchTaxId
        {
            get
            {
                return _BranchTaxId;
            }
            set
            {
                _BranchTaxId = value;
                base.RaisePropertyChanged("BranchTaxId");
            }
        }

        public int? ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                base.RaisePropertyChanged("ID");
            }
        }

        public string OperatingRevenue
        {
            get
            {
                return _OperatingRevenue;
            }
            set
            {
                _OperatingRevenue = value;
                base.RaisePropertyChanged("OperatingRevenue");
            }
        }

        public string TotalAssets
        {
            get
            {
                return _TotalAssets;
            }
            set
            {
                _TotalAssets = value;
                base.RaisePropertyChanged("TotalAssets");
            }
        }

        public string LimitPeriod
        {
            get
            {
                return _LimitPeriod;
            }
            set
            {
                _LimitPeriod = value;
                base.RaisePropertyChanged("LimitPeriod");
            }
        }

        public string RowKey
        {
            get
            {
                return _RowKey;
            }
            set
            {
                _RowKey = value;
                base.RaisePropertyChanged("RowKey");
            }
        }

        public string TaxReliefBasis
        {
            get
            {
                return _TaxReliefBasis;
            }
            set
            {
                _TaxReliefBasis = value;
                base.RaisePropertyChanged("TaxReliefBasis");
            }
        }

        public string TaxReliefAmount
        {
            get
            {
                return _TaxReliefAmount;
            }
            set
            {
                _TaxReliefAmount = value;
                base.RaisePropertyChanged("TaxReliefAmount");
            }
        }
        #endregion
    }
}
