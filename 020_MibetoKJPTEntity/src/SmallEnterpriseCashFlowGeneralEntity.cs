namespace Mibeto.KJPT.Entity
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Has the same members and contract as the monthly cash flow row, but is a separate type. A
    /// row of one type cannot be deserialized as the other unless the contracts match.
    /// </summary>
    [DataContract()]
    public class SmallEnterpriseCashFlowGeneralEntity : BaseEntity
    {
        /// <summary>
        /// All members start null until set.
        /// </summary>
        public SmallEnterpriseCashFlowGeneralEntity()
        {
        }


        /// <summary>
        /// Setting raises a notification even when the value is unchanged.
        /// </summary>
        private string _RowKey;

        /// <summary>
        /// The serialized name follows the property name, so renaming breaks stored or sent data.
        /// </summary>
        [DataMember()]
        public string RowKey
        {
            get
            {
                return this._RowKey;
            }

            set
            {
                this._RowKey = value;
                this.RaisePropertyChanged("RowKey");
            }
        }


        private string _CellCode;

        [DataMember()]
        public string CellCode
        {
            get
            {
                return this._CellCode;
            }

            set
            {
                this._CellCode = value;
                this.RaisePropertyChanged("CellCode");
            }
        }


        /// <summary>
        /// Nullable short: unset differs from zero, and values must fit -32768 to 32767.
        /// </summary>
        private Nullable<short> _CellSequence;

        [DataMember()]
        public Nullable<short> CellSequence
        {
            get
            {
                return this._CellSequence;
            }

            set
            {
                this._CellSequence = value;
                this.RaisePropertyChanged("CellSequence");
            }
        }


        private string _ItemCode;

        [DataMember()]
        public string ItemCode
        {
            get
            {
                return this._ItemCode;
            }

            set
            {
                this._ItemCode = value;
                this.RaisePropertyChanged("ItemCode");
            }
        }


        private string _ItemName;

        [DataMember()]
        public string ItemName
        {
            get
            {
                return this._ItemName;
            }

            set
            {
                this._ItemName = value;
                this.RaisePropertyChanged("ItemName");
            }
        }


        /// <summary>
        /// Null is kept apart from 0, so callers that total rows must decide how to treat missing
        /// amounts.
        /// </summary>
        private Nullable<decimal> _YearToDateAmount;

        [DataMember()]
        public Nullable<decimal> YearToDateAmount
        {
            get
            {
                return this._YearToDateAmount;
            }

            set
            {
                this._YearToDateAmount = value;
                this.RaisePropertyChanged("YearToDateAmount");
            }
        }


        /// <summary>
        /// No check ties this value to the year-to-date amount. Each is stored as given.
        /// </summary>
        private Nullable<decimal> _CurrentMonthAmount;

        [DataMember()]
        public Nullable<decimal> CurrentMonthAmount
        {
            get
            {
                return this._CurrentMonthAmount;
            }

            set
            {
                this._CurrentMonthAmount = value;
                this.RaisePropertyChanged("CurrentMonthAmount");
            }
        }
    }
}
