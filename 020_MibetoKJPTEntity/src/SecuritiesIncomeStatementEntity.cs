using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Income-statement rows for securities firms, in the same two-column layout as the cash-flow
    /// rows: a left item and a right item, each with a current amount and a prior-year amount.
    /// </summary>
    [DataContract]
    public class SecuritiesIncomeStatementEntity : BaseEntity
    {
        #region private field

        private string _Title;
        private string _ColumnCode;
        private Nullable<Int16> _ColumnOrder;
        private string _ReportItemCode;
        private string _ReportItemName;
        /// <summary>
        /// Null amounts stay distinct from zero. Nothing here derives one column from another.
        /// </summary>
        private Nullable<decimal> _CurrentAmount;
        /// <summary>
        /// The prior-year amount for the left item is serialized as "SNJE".
        /// </summary>
        private Nullable<decimal> _SNJE;
        /// <summary>
        /// The right-hand item is independent of the left. Either side may be null on a row.
        /// </summary>
        private string _ReportItemCodeRight;
        private string _ReportItemNameRight;
        private Nullable<decimal> _CurrentAmountRight;
        /// <summary>
        /// The right-hand prior-year amount is serialized as "SNJE1". Changing the name breaks
        /// clients.
        /// </summary>
        private Nullable<decimal> _SNJE1;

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
                // The notification fires on every set, whether or not the value changed.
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
            // ColumnOrder is an Int16 capped at 32767. Null means no position was assigned.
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
        /// 报表项目编码
        /// </summary>
        [DataMember]
        public string ReportItemCode
        {
            get
            {
                return _ReportItemCode;
            }
            set
            {
                _ReportItemCode = value;
                RaisePropertyChanged("ReportItemCode");
            }
        }

        /// <summary>
        /// 报表项目名称
        /// </summary>
        [DataMember]
        public string ReportItemName
        {
            get
            {
                return _ReportItemName;
            }
            set
            {
                _ReportItemName = value;
                RaisePropertyChanged("ReportItemName");
            }
        }

        /// <summary>
        /// 本期金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> CurrentAmount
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
        /// 上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> SNJE
        {
            get
            {
                return _SNJE;
            }
            set
            {
                _SNJE = value;
                // The literal must match "SNJE" for bound views to refresh.
                RaisePropertyChanged("SNJE");
            }
        }

        /// <summary>
        /// 报表项目编码1
        /// </summary>
        [DataMember]
        public string ReportItemCodeRight
        {
            get
            {
                return _ReportItemCodeRight;
            }
            set
            {
                _ReportItemCodeRight = value;
                RaisePropertyChanged("ReportItemCodeRight");
            }
        }

        /// <summary>
        /// 报表项目名称1
        /// </summary>
        [DataMember]
        public string ReportItemNameRight
        {
            get
            {
                return _ReportItemNameRight;
            }
            set
            {
                _ReportItemNameRight = value;
                RaisePropertyChanged("ReportItemNameRight");
            }
        }

        /// <summary>
        /// 本期金额1
        /// </summary>
        [DataMember]
        public Nullable<decimal> CurrentAmountRight
        {
            get
            {
                return _CurrentAmountRight;
            }
            set
            {
                _CurrentAmountRight = value;
                RaisePropertyChanged("CurrentAmountRight");
            }
        }

        /// <summary>
        /// 上年金额1
        /// </summary>
        [DataMember]
        public Nullable<decimal> SNJE1
        {
            get
            {
                return _SNJE1;
            }
            set
            {
                _SNJE1 = value;
                // The literal must match "SNJE1" for bound views to refresh.
                RaisePropertyChanged("SNJE1");
            }
        }
    }
}
