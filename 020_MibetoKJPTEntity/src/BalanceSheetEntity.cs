using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Balance-sheet rows with item names but no item codes. Each row pairs a left item and a right
    /// item by position. Consumers that match rows by code cannot use this type.
    /// </summary>
    [DataContract]
    public class BalanceSheetEntity : BaseEntity
    {
        #region private field

        private string _Title;
        private string _ColumnCode;
        private Nullable<Int16> _ColumnOrder;
        /// <summary>
        /// With no code member, the item name is the only text that identifies each side of the
        /// row.
        /// </summary>
        private string _LeftItemName;
        private Nullable<decimal> _LeftEndingBalance;
        /// <summary>
        /// The opening balance for the left side is serialized as "NCYE1". Its key must match the
        /// bank balance-sheet member only if the two types are mapped by name.
        /// </summary>
        private Nullable<decimal> _NCYE1;
        private string _RightItemName;
        private Nullable<decimal> _RightEndingBalance;
        /// <summary>
        /// A null balance means the cell is empty. Totals must handle null separately from zero.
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
            get
            {
                return _ColumnOrder;
            }
            set
            {
                // The order is stored as given. Duplicates and gaps are not checked.
                _ColumnOrder = value;
                RaisePropertyChanged("ColumnOrder");
            }
        }

        /// <summary>
        /// 项目1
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
                // The notification name must match the property name "NCYE1".
                RaisePropertyChanged("NCYE1");
            }
        }

        /// <summary>
        /// 项目2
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
                // The notification name must match the property name "NCYE2".
                RaisePropertyChanged("NCYE2");
            }
        }
    }
}
