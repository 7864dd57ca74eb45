namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;

    /// <summary>
    /// Overseas related-party row, declared in a file whose name differs from the class name.
    /// Search for the class name, not the file name.
    /// </summary>
    public class OverseasRelatedPartyDebtEntity : BaseEntity
    {
        #region 字段 私有变量
        /// <summary>
        /// Amount is a string, so any sum over rows must parse it and deal with empty or malformed
        /// text.
        /// </summary>
        private string _Amount;
        /// <summary>
        /// LineNumber is text too, so sorting on it orders "10" before "2" unless it is parsed
        /// first.
        /// </summary>
        private string _LineNumber;
        /// <summary>
        /// ID is a non-nullable int and defaults to 0.
        /// </summary>
        private int _ID;
        private string _Item1;
        private string _Item2;
        private string _RowKey;
        #endregion

        #region 模型
        public string Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                _Amount = value;
                // base.RaisePropertyChanged behaves the same as the unqualified calls in the other
                // rows. The literal must match the property name.
                base.RaisePropertyChanged("Amount");
            }
        }

        public string LineNumber
        {
            get
            {
                return _LineNumber;
            }
            set
            {
                _LineNumber = value;
                base.RaisePropertyChanged("LineNumber");
            }
        }

        public int ID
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

        public string Item1
        {
            get
            {
                return _Item1;
            }
            set
            {
                _Item1 = value;
                base.RaisePropertyChanged("Item1");
            }
        }

        public string Item2
        {
            get
            {
                return _Item2;
            }
            set
            {
                _Item2 = value;
                base.RaisePropertyChanged("Item2");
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
