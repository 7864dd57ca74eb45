namespace Mibeto.KJPT.Entity
{
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// A general-enterprise cash flow row. Unlike the other rows, its two amounts are strings.
    /// </summary>
    [DataContract()]
    public class GeneralEnterpriseCashFlowEntity : BaseEntity
    {
        /// <summary>
        /// Members start null until assigned.
        /// </summary>
        public GeneralEnterpriseCashFlowEntity()
        {
        }


        /// <summary>
        /// Notification fires on every set, even when the value is the same.
        /// </summary>
        private string _RowKey;

        /// <summary>
        /// Renaming a property changes its serialized member name.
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
        /// Held as text, so any number formatting is kept exactly as set and nothing is parsed
        /// here. Changing the type to decimal would change the data contract.
        /// </summary>
        private string _CurrentPeriodAmount;

        [DataMember()]
        public string CurrentPeriodAmount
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
        /// Also text, and also a serialized name that must keep its spelling.
        /// </summary>
        private string _SNJE;

        [DataMember()]
        public string SNJE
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
    }
}
