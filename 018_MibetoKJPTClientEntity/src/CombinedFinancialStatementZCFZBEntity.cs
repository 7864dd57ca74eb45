namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Combined balance-sheet row. The asset side and the liabilities-and-equity side are held in
    /// separate text fields.
    /// </summary>
    public class CombinedFinancialStatementZCFZBEntity : BaseEntity
    {
        string remark;
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
                RaisePropertyChanged("Remark");
            }
        }
        string _LiabilitiesAndEquity;
        public string LiabilitiesAndEquity
        {
            get
            {
                return _LiabilitiesAndEquity;
            }
            set
            {
                _LiabilitiesAndEquity = value;
                RaisePropertyChanged("LiabilitiesAndEquity");
            }
        }
        /// <summary>
        /// Two line numbers, one per side of the sheet. Both are text.
        /// </summary>
        string _LineNumber;
        public string LineNumber
        {
            get
            {
                return _LineNumber;
            }
            set
            {
                _LineNumber = value;
                RaisePropertyChanged("LineNumber");
            }
        }

        string _LineNumberAlt;
        public string LineNumberAlt
        {
            get
            {
                return _LineNumberAlt;
            }
            set
            {
                _LineNumberAlt = value;
                RaisePropertyChanged("LineNumberAlt");
            }
        }
        /// <summary>
        /// Nullable ID. Null means none assigned.
        /// </summary>
        int? _ID;
        public int? ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        string _NCYE1;
        public string NCYE1
        {
            get
            {
                return _NCYE1;
            }
            set
            {
                _NCYE1 = value;
                RaisePropertyChanged("NCYE1");
            }
        }

        string _NCYE2;
        public string NCYE2
        {
            get
            {
                return _NCYE2;
            }
            set
            {
                _NCYE2 = value;
                RaisePropertyChanged("NCYE2");
            }
        }

        string _ClosingBalance;
        public string ClosingBalance
        {
            get
            {
                return _ClosingBalance;
            }
            set
            {
                _ClosingBalance = value;
                RaisePropertyChanged("ClosingBalance");
            }
        }

        string _ClosingBalanceAlt;
        public string ClosingBalanceAlt
        {
            get
            {
                return _ClosingBalanceAlt;
            }
            set
            {
                _ClosingBalanceAlt = value;
                RaisePropertyChanged("ClosingBalanceAlt");
            }
        }

        /// <summary>
        /// Stored as given. It is not derived from the other balances here.
        /// </summary>
        string _TotalAssets;
        public string TotalAssets
        {
            get
            {
                return _TotalAssets;
            }
            set
            {
                _TotalAssets = value;
                RaisePropertyChanged("TotalAssets");
            }
        }
    }
}
