namespace Mibeto.KJPT.Entity
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// An income statement row with two item groups. The first group has ItemCode and ItemName with
    /// their amounts, and the second has the Primary-prefixed code, name and amounts. Either group
    /// may stay null.
    /// </summary>
    [DataContract()]
    public class IncomeStatementTwoPeriodEntity : BaseEntity
    {
        /// <summary>
        /// All members start null until set.
        /// </summary>
        public IncomeStatementTwoPeriodEntity()
        {
        }


        /// <summary>
        /// Every set raises a notification, even for an equal value.
        /// </summary>
        private string _RowKey;

        /// <summary>
        /// Serialized names follow the property names, so renaming breaks existing data.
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
        /// Nullable short: unset differs from 0, and the range is -32768 to 32767.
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
        /// Null is kept apart from 0. There is no check against the paired amount.
        /// </summary>
        private Nullable<decimal> _CurrentPeriodAmount;

        [DataMember()]
        public Nullable<decimal> CurrentPeriodAmount
        {
            get
            {
                return this._CurrentPeriodAmount;
            }

            set
            {
                this._CurrentPeriodAmount = value;
                this.RaisePropertyChanged("CurrentPeriodAmount");
            }
        }


        /// <summary>
        /// This name is part of the serialized contract. Keep it unchanged.
        /// </summary>
        private Nullable<decimal> _SNJE;

        [DataMember()]
        public Nullable<decimal> SNJE
        {
            get
            {
                return this._SNJE;
            }

            set
            {
                this._SNJE = value;
                this.RaisePropertyChanged("SNJE");
            }
        }


        /// <summary>
        /// The second group is independent of the first. Values are never copied between the two.
        /// </summary>
        private string _PrimaryItemCode;

        [DataMember()]
        public string PrimaryItemCode
        {
            get
            {
                return this._PrimaryItemCode;
            }

            set
            {
                this._PrimaryItemCode = value;
                this.RaisePropertyChanged("PrimaryItemCode");
            }
        }


        private string _PrimaryItemName;

        [DataMember()]
        public string PrimaryItemName
        {
            get
            {
                return this._PrimaryItemName;
            }

            set
            {
                this._PrimaryItemName = value;
                this.RaisePropertyChanged("PrimaryItemName");
            }
        }


        /// <summary>
        /// Stored as given. It is not derived from the first group's current-period amount.
        /// </summary>
        private Nullable<decimal> _PrimaryCurrentPeriodAmount;

        [DataMember()]
        public Nullable<decimal> PrimaryCurrentPeriodAmount
        {
            get
            {
                return this._PrimaryCurrentPeriodAmount;
            }

            set
            {
                this._PrimaryCurrentPeriodAmount = value;
                this.RaisePropertyChanged("PrimaryCurrentPeriodAmount");
            }
        }


        /// <summary>
        /// This name is part of the serialized contract and is separate from SNJE. Setting one
        /// never changes the other.
        /// </summary>
        private Nullable<decimal> _SNJE1;

        [DataMember()]
        public Nullable<decimal> SNJE1
        {
            get
            {
                return this._SNJE1;
            }

            set
            {
                this._SNJE1 = value;
                this.RaisePropertyChanged("SNJE1");
            }
        }
    }
}
