namespace Mibeto.KJPT.Entity
{
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// A general-enterprise income statement row holding one item with two nullable amounts. It
    /// notifies bindings on every set.
    /// </summary>
    [DataContract()]
    public class GeneralEnterpriseIncomeStatementEntity : BaseEntity
    {
        /// <summary>
        /// Members start null until assigned.
        /// </summary>
        public GeneralEnterpriseIncomeStatementEntity()
        {
        }


        /// <summary>
        /// Notification fires on every set, including repeated equal values.
        /// </summary>
        private string _RowKey;

        /// <summary>
        /// Renaming a property renames its serialized member.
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
        /// Null means no amount was entered, not 0. There is no check against the prior-period
        /// amount.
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
        /// Stored independently. Nothing derives it from another row.
        /// </summary>
        private Nullable<decimal> _PriorPeriodAmount;

        [DataMember()]
        public Nullable<decimal> PriorPeriodAmount
        {
            get
            {
                return this._PriorPeriodAmount;
            }

            set
            {
                this._PriorPeriodAmount = value;
                this.RaisePropertyChanged("PriorPeriodAmount");
            }
        }
    }
}
