namespace Mibeto.KJPT.Entity
{
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// A balance sheet row with two side-by-side item groups, Primary and Secondary, each with its
    /// own code, name and amounts. It notifies bindings on every set.
    /// </summary>
    [DataContract()]
    public class SmallEnterpriseBalanceSheetEntity : BaseEntity
    {
        /// <summary>
        /// Every member starts null, so a row can carry only one side filled in.
        /// </summary>
        public SmallEnterpriseBalanceSheetEntity()
        {
        }


        /// <summary>
        /// The setter raises a notification unconditionally, even for an equal value.
        /// </summary>
        private string _RowKey;

        /// <summary>
        /// Contract member names equal the property names, so renaming any property changes the
        /// wire format.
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


        /// <summary>
        /// The Primary group is independent of the Secondary group. Neither is checked against the
        /// other.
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
        /// Null means no balance was given, which is not the same as a balance of 0.
        /// </summary>
        private Nullable<decimal> _PrimaryEndingBalance;

        [DataMember()]
        public Nullable<decimal> PrimaryEndingBalance
        {
            get
            {
                return this._PrimaryEndingBalance;
            }

            set
            {
                this._PrimaryEndingBalance = value;
                this.RaisePropertyChanged("PrimaryEndingBalance");
            }
        }


        /// <summary>
        /// This name is used as it stands. It is also the serialized member name, so it must not be
        /// renamed without changing every party to the contract.
        /// </summary>
        private Nullable<decimal> _NCYE1;

        [DataMember()]
        public Nullable<decimal> NCYE1
        {
            get
            {
                return this._NCYE1;
            }

            set
            {
                this._NCYE1 = value;
                this.RaisePropertyChanged("NCYE1");
            }
        }


        /// <summary>
        /// The Secondary group mirrors the Primary group field by field.
        /// </summary>
        private string _SecondaryItemCode;

        [DataMember()]
        public string SecondaryItemCode
        {
            get
            {
                return this._SecondaryItemCode;
            }

            set
            {
                this._SecondaryItemCode = value;
                this.RaisePropertyChanged("SecondaryItemCode");
            }
        }


        private string _SecondaryItemName;

        [DataMember()]
        public string SecondaryItemName
        {
            get
            {
                return this._SecondaryItemName;
            }

            set
            {
                this._SecondaryItemName = value;
                this.RaisePropertyChanged("SecondaryItemName");
            }
        }


        /// <summary>
        /// Null stays apart from 0 here as well.
        /// </summary>
        private Nullable<decimal> _SecondaryEndingBalance;

        [DataMember()]
        public Nullable<decimal> SecondaryEndingBalance
        {
            get
            {
                return this._SecondaryEndingBalance;
            }

            set
            {
                this._SecondaryEndingBalance = value;
                this.RaisePropertyChanged("SecondaryEndingBalance");
            }
        }


        /// <summary>
        /// This is a serialized member name. Keep it unchanged for compatibility.
        /// </summary>
        private Nullable<decimal> _NCYE2;

        [DataMember()]
        public Nullable<decimal> NCYE2
        {
            get
            {
                return this._NCYE2;
            }

            set
            {
                this._NCYE2 = value;
                this.RaisePropertyChanged("NCYE2");
            }
        }
    }
}
