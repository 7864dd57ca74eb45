namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;

    /// <summary>
    /// Summary row of the FZJG 01 table. Report position is held in ReportItemCode, CellCode and
    /// CellSerial, and tax figures are held as strings.
    /// </summary>
    public class UC_SB_QYSDSNB_FZJG_2014_01Entity : BaseEntity
    {
        #region 字段 私有变量
        private string _ReportItemCode;
        private string _ReportItemName;
        private string _CellCode;
        /// <summary>
        /// CellSerial is int?, so null means no serial and is distinct from 0. Ordering by it must
        /// decide where nulls go.
        /// </summary>
        private int? _CellSerial;
        /// <summary>
        /// BranchApportionedTax, PayableIncomeTax, HeadOfficePaidTax and HeadOfficeApportionedTax
        /// are unparsed text. Totals across them must parse each one and handle empty input.
        /// </summary>
        private string _BranchApportionedTax;
        private string _PayableIncomeTax;
        private string _RowKey;
        private string _HeadOfficePaidTax;
        private string _HeadOfficeApportionedTax;
        private string _HeadOfficeName;
        private string _HeadOfficeTaxId;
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
                // Raised on every set, with a literal that must match the property name.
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

        /// <summary>
        /// Reading .Value while it is null throws InvalidOperationException. Use HasValue or
        /// GetValueOrDefault.
        /// </summary>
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

        public string BranchApportionedTax
        {
            get
            {
                return _BranchApportionedTax;
            }
            set
            {
                _BranchApportionedTax = value;
                // Stored exactly as entered. Values such as "1,000" or "" are not normalised here.
                base.RaisePropertyChanged("BranchApportionedTax");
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

        public string HeadOfficeName
        {
            get
            {
                return _HeadOfficeName;
            }
            set
            {
                _HeadOfficeName = value;
                base.RaisePropertyChanged("HeadOfficeName");
            }
        }

        /// <summary>
        /// HeadOfficeTaxId is text with no format check, and leading zeros are kept.
        /// </summary>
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
        #endregion
    }
}
