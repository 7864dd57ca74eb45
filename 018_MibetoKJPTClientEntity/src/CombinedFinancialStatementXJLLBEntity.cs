namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Combined cash-flow row, same layout as the combined income-statement row.
    /// </summary>
    public class CombinedFinancialStatementXJLLBEntity : BaseEntity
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
        /// Text line number, compared as a string.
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
