namespace Mibeto.KJPT.Entity
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// One row of a small-enterprise cash flow statement. It is serialized by the data contract and
    /// notifies bindings on every property set through the base class.
    /// </summary>
    [DataContract()]
    public class SmallEnterpriseCashFlowMonthlyEntity : BaseEntity
    {
        /// <summary>
        /// Only the parameterless constructor exists, so every field starts null and is filled
        /// later by setters or by the serializer.
        /// </summary>
        public SmallEnterpriseCashFlowMonthlyEntity()
        {
        }


        /// <summary>
        /// Setters do not compare old and new values, so assigning the same value still raises a
        /// change notification.
        /// </summary>
        private string _RowKey;

        /// <summary>
        /// The member name comes from the property name, so renaming this property changes the
        /// serialized contract and breaks old payloads.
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
        /// Being nullable, an unset sequence is distinct from zero. A short limits the value to
        /// -32768 to 32767.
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
        /// Null means no amount was entered, which differs from an entered 0. Sums over rows must
        /// decide how to treat null.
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
        /// Kept separate from the year-to-date value. Nothing here forces the year-to-date amount
        /// to equal the running total of the monthly amounts.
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
