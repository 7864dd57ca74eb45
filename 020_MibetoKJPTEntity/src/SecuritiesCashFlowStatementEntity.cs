using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Cash-flow rows for securities firms. Each instance holds a left item and a right item side
    /// by side, each with a code, a name, a current amount and a prior-year amount.
    /// </summary>
    [DataContract]
    public class SecuritiesCashFlowStatementEntity : BaseEntity
    {
        #region private field

        private string _Title;
        private string _ColumnCode;
        private Nullable<Int16> _ColumnOrder;
        private string _ReportItemCode;
        private string _ReportItemName;
        /// <summary>
        /// Null marks an empty cell, distinct from zero.
        /// </summary>
        private Nullable<decimal> _CurrentAmount;
        /// <summary>
        /// The left prior-year amount is serialized as "SNJE".
        /// </summary>
        private Nullable<decimal> _SNJE;
        /// <summary>
        /// The "Right" members form a separate item. Either side may be null on a row.
        /// </summary>
        private string _ReportItemCodeRight;
        private string _ReportItemNameRight;
        private Nullable<decimal> _CurrentAmountRight;
        /// <summary>
        /// The right prior-year amount is serialized as "SNJE1", not with a "Right" suffix. Keep
        /// the name as it is.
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
                // The notification is raised on every assignment, including repeated assignments
                // of the same value.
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
            // ColumnOrder is an Int16 capped at 32767. Duplicates are not checked.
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
                // The literal must equal "SNJE" for bound views to update.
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
                // The literal must equal "SNJE1" for bound views to update.
                RaisePropertyChanged("SNJE1");
            }
        }
    }
}
