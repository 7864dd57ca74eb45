namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;

    /// <summary>
    /// Branch row of the FZJG 02 table. Its fields extend QYSDSNB_FZJG_2014_02Entity with the
    /// report-position fields ReportItemCode, ReportItemName, CellCode and CellSerial.
    /// </summary>
    public class UC_SB_QYSDSNB_FZJG_2014_02Entity : BaseEntity
    {
        #region 字段 私有变量
        private string _ReportItemCode;
        private string _ReportItemName;
        private string _CellCode;
        /// <summary>
        /// CellSerial is nullable. Sorting or matching on it needs an explicit rule for null.
        /// </summary>
        private int? _CellSerial;
        /// <summary>
        /// ApportionRatio is a string, so nothing here enforces a 0 to 1 range or a percent format.
        /// Parse it before any arithmetic.
        /// </summary>
        private string _ApportionRatio;
        /// <summary>
        /// ApportionedTax is not derived from ApportionRatio in this class. Setting one leaves the
        /// other unchanged and raises no notification for it.
        /// </summary>
        private string _ApportionedTax;
        private string _BranchName;
        private string _BranchTaxId;
        /// <summary>
        /// OperatingRevenue and TotalAssets are unparsed text. Empty or non-numeric values are
        /// accepted.
        /// </summary>
        private string _OperatingRevenue;
        private string _TotalAssets;
        /// <summary>
        /// LimitPeriod is free text, with no date or period parsing here.
        /// </summary>
        private string _LimitPeriod;
        private string _RowKey;
        private string _TaxReliefBasis;
        private string _TaxReliefAmount;
        #endregion

        #region 模型
        public string ReportItemCode
        {
            get
            {
                return _ReportItemCode;
            }
            set
            {
                _ReportItemCode = value;
                base.RaisePropertyChanged("ReportItemCode");
            }
        }

        public string ReportItemName
        {
            get
            {
                return _ReportItemName;
            }
            set
            {
                _ReportItemName = value;
                base.RaisePropertyChanged("ReportItemName");
            }
        }

        public string CellCode
        {
            get
            {
                return _CellCode;
            }
            set
            {
                _CellCode = value;
                base.RaisePropertyChanged("CellCode");
            }
        }

        public int? CellSerial
        {
            get
            {
                return _CellSerial;
            }
            set
            {
                _CellSerial = value;
                base.RaisePropertyChanged("CellSerial");
            }
        }

        /// <summary>
        /// The stored ratio may be written either as "0.25" or as "25". Consumers must agree on one
        /// form, because this class does not convert it.
        /// </summary>
        public string ApportionRatio
        {
            get
            {
                return _ApportionRatio;
            }
            set
            {
                _ApportionRatio = value;
                // The literal must equal the property name, or the bound cell stays stale.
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

        /// <summary>
        /// TaxReliefAmount is stored independently of TaxReliefBasis. Neither is checked against
        /// the other.
        /// </summary>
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
