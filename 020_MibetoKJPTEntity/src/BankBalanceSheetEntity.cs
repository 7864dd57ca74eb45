using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Balance-sheet rows for banks. Each instance pairs a left-hand item with a right-hand item,
    /// and each side has a code, a name, an ending balance and an opening-year balance.
    /// </summary>
    [DataContract]
    public class BankBalanceSheetEntity : BaseEntity
    {
        #region private field

        private string _Title;
        private string _ColumnCode;
        private Nullable<Int16> _ColumnOrder;
        /// <summary>
        /// LeftItemCode and RightItemCode are independent. Nothing ties the two sides of a row to
        /// each other.
        /// </summary>
        private string _LeftItemCode;
        private string _LeftItemName;
        /// <summary>
        /// The ending and opening balances are nullable, so an unfilled cell is null rather than
        /// zero.
        /// </summary>
        private Nullable<decimal> _LeftEndingBalance;
        /// <summary>
        /// The contract key is "NCYE1". The pairing between NCYE1 and the left side, and NCYE2 and
        /// the right side, is positional only.
        /// </summary>
        private Nullable<decimal> _NCYE1;
        private string _RightItemCode;
        private string _RightItemName;
        private Nullable<decimal> _RightEndingBalance;
        /// <summary>
        /// Unlike the right-hand ending balance, this member carries no "Right" name, so its key
        /// "NCYE2" must be kept as it is.
        /// </summary>
        private Nullable<decimal> _NCYE2;

        #endregion

        [DataMember]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                _Title = value;
                RaisePropertyChanged("Title");
            }
        }

        [DataMember]
        public string ColumnCode
        {
            get
            {
                return _ColumnCode;
            }
            set
            {
                _ColumnCode = value;
                RaisePropertyChanged("ColumnCode");
            }
        }

        /// <summary>
        /// 序号
        /// </summary>
        [DataMember]
        public Nullable<Int16> ColumnOrder
        {
            // ColumnOrder is an Int16, limited to 32767 rows. Null leaves the row unordered.
            get
            {
                return _ColumnOrder;
            }
            set
            {
                _ColumnOrder = value;
                RaisePropertyChanged("ColumnOrder");
            }
        }

        /// <summary>
        /// 报表项目编码1
        /// </summary>
        [DataMember]
        public string LeftItemCode
        {
            get
            {
                return _LeftItemCode;
            }
            set
            {
                _LeftItemCode = value;
                RaisePropertyChanged("LeftItemCode");
            }
        }

        /// <summary>
        /// 报表项目名称1
        /// </summary>
        [DataMember]
        public string LeftItemName
        {
            get
            {
                return _LeftItemName;
            }
            set
            {
                _LeftItemName = value;
                RaisePropertyChanged("LeftItemName");
            }
        }

        /// <summary>
        /// 期末余额1
        /// </summary>
        [DataMember]
        public Nullable<decimal> LeftEndingBalance
        {
            get
            {
                return _LeftEndingBalance;
            }
            set
            {
                _LeftEndingBalance = value;
                RaisePropertyChanged("LeftEndingBalance");
            }
        }

        /// <summary>
        /// 年初余额1
        /// </summary>
        [DataMember]
        public Nullable<decimal> NCYE1
        {
            get
            {
                return _NCYE1;
            }
            set
            {
                _NCYE1 = value;
                // The notification string must equal "NCYE1" exactly, or bound views will not
                // refresh.
                RaisePropertyChanged("NCYE1");
            }
        }

        /// <summary>
        /// 报表项目编码2
        /// </summary>
        [DataMember]
        public string RightItemCode
        {
            get
            {
                return _RightItemCode;
            }
            set
            {
                _RightItemCode = value;
                RaisePropertyChanged("RightItemCode");
            }
        }

        /// <summary>
        /// 报表项目名称2
        /// </summary>
        [DataMember]
        public string RightItemName
        {
            get
            {
                return _RightItemName;
            }
            set
            {
                _RightItemName = value;
                RaisePropertyChanged("RightItemName");
            }
        }

        /// <summary>
        /// 期末余额2
        /// </summary>
        [DataMember]
        public Nullable<decimal> RightEndingBalance
        {
            get
            {
                return _RightEndingBalance;
            }
            set
            {
                _RightEndingBalance = value;
                RaisePropertyChanged("RightEndingBalance");
            }
        }

        /// <summary>
        /// 年初余额2
        /// </summary>
        [DataMember]
        public Nullable<decimal> NCYE2
        {
            get
            {
                return _NCYE2;
            }
            set
            {
                _NCYE2 = value;
                // The notification string must equal "NCYE2" exactly.
                RaisePropertyChanged("NCYE2");
            }
        }
    }
}
