namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;

    /// <summary>
    /// Stored form of the FZJG 01 row. It has no report-position fields and no HeadOfficeName, so
    /// mapping from the UC_ row drops those values.
    /// </summary>
    public class QYSDSNB_FZJG_2014_01Entity : BaseEntity
    {
        #region 字段 私有变量
        private string _BranchApportionedTax;
        /// <summary>
        /// ID is int?, so null marks a row without a stored key.
        /// </summary>
        private int? _ID;
        /// <summary>
        /// Tax amounts are strings. Empty or non-numeric text passes through unchecked.
        /// </summary>
        private string _PayableIncomeTax;
        private string _HeadOfficePaidTax;
        private string _HeadOfficeApportionedTax;
        private string _HeadOfficeTaxId;
        private string _RowKey;
        #endregion

        #region 模型
        public string BranchApportionedTax
        {
            get
            {
                return _BranchApportionedTax;
            }
            set
            {
                _BranchApportionedTax = value;
                base.RaisePropertyChanged("BranchApportionedTax");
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
                // Raised on every set, with the literal matching the property name.
                base.RaisePropertyChanged("ID");
            }
        }

        public string PayableIncomeTax
        {
            get
            {
                return _PayableIncomeTax;
            }
            set
            {
                _PayableIncomeTax = value;
                base.RaisePropertyChanged("PayableIncomeTax");
            }
        }

        public string HeadOfficePaidTax
        {
            get
            {
                return _HeadOfficePaidTax;
            }
            set
            {
                _HeadOfficePaidTax = value;
                base.RaisePropertyChanged("HeadOfficePaidTax");
            }
        }

        public string HeadOfficeApportionedTax
        {
            get
            {
                return _HeadOfficeApportionedTax;
            }
            set
            {
                _HeadOfficeApportionedTax = value;
                base.RaisePropertyChanged("HeadOfficeApportionedTax");
            }
        }

        public string HeadOfficeTaxId
        {
            get
            {
                return _HeadOfficeTaxId;
            }
            set
            {
                _HeadOfficeTaxId = value;
                base.RaisePropertyChanged("HeadOfficeTaxId");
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
        #endregion
    }
}
