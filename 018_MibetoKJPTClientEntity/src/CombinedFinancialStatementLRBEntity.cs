namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Combined income-statement row: current and prior-period amounts as text, keyed by a line
    /// number.
    /// </summary>
    public class CombinedFinancialStatementLRBEntity : BaseEntity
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
        string _CurrentAmount;
        public string CurrentAmount
        {
            get
            {
                return _CurrentAmount;
            }
            set
            {
                _CurrentAmount = value;
                RaisePropertyChanged("CurrentAmount");
            }
        }

        /// <summary>
        /// The line number is text, so it sorts as a string ("10" before "2") unless it is parsed
        /// first.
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
        /// <summary>
        /// Nullable ID, left null for a row not yet identified.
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
        string _PriorPeriodAmount;
        public string PriorPeriodAmount
        {
            get
            {
                return _PriorPeriodAmount;
            }
            set
            {
                _PriorPeriodAmount = value;
                RaisePropertyChanged("PriorPeriodAmount");
            }
        }

        string _ItemName;
        public string ItemName
        {
            get
            {
                return _ItemName;
            }
            set
            {
                _ItemName = value;
                RaisePropertyChanged("ItemName");
            }
        }
    }
}
