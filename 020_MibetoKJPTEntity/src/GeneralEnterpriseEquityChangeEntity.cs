namespace Mibeto.KJPT.Entity
{
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// A general-enterprise equity change row. Each component has one amount for the current year
    /// and one for the prior year, and every amount is nullable. Setting any member raises a
    /// notification for that member only.
    /// </summary>
    [DataContract()]
    public class GeneralEnterpriseEquityChangeEntity : BaseEntity
    {
        /// <summary>
        /// All components start null. A row may therefore fill some columns and leave others empty.
        /// </summary>
        public GeneralEnterpriseEquityChangeEntity()
        {
        }


        /// <summary>
        /// The setter does not compare values, so equal assignments still notify.
        /// </summary>
        private string _RowKey;

        /// <summary>
        /// Serialized names follow the property names. Renaming any of the many columns below
        /// breaks existing payloads.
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
        /// Nullable short: unset differs from 0, and values must fit -32768 to 32767.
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
        /// Current-year components begin here. Null means no figure was given, which is distinct
        /// from 0.
        /// </summary>
        private Nullable<decimal> _CurrentYearCapitalReserve;

        [DataMember()]
        public Nullable<decimal> CurrentYearCapitalReserve
        {
            get
            {
                return this._CurrentYearCapitalReserve;
            }

            set
            {
                this._CurrentYearCapitalReserve = value;
                this.RaisePropertyChanged("CurrentYearCapitalReserve");
            }
        }


        private Nullable<decimal> _CurrentYearSurplusReserve;

        [DataMember()]
        public Nullable<decimal> CurrentYearSurplusReserve
        {
            get
            {
                return this._CurrentYearSurplusReserve;
            }

            set
            {
                this._CurrentYearSurplusReserve = value;
                this.RaisePropertyChanged("CurrentYearSurplusReserve");
            }
        }


        private Nullable<decimal> _CurrentYearUndistributedProfit;

        [DataMember()]
        public Nullable<decimal> CurrentYearUndistributedProfit
        {
            get
            {
                return this._CurrentYearUndistributedProfit;
            }

            set
            {
                this._CurrentYearUndistributedProfit = value;
                this.RaisePropertyChanged("CurrentYearUndistributedProfit");
            }
        }


        private Nullable<decimal> _CurrentYearTreasuryStock;

        [DataMember()]
        public Nullable<decimal> CurrentYearTreasuryStock
        {
            get
            {
                return this._CurrentYearTreasuryStock;
            }

            set
            {
                this._CurrentYearTreasuryStock = value;
                this.RaisePropertyChanged("CurrentYearTreasuryStock");
            }
        }


        private Nullable<decimal> _CurrentYearPaidInCapital;

        [DataMember()]
        public Nullable<decimal> CurrentYearPaidInCapital
        {
            get
            {
                return this._CurrentYearPaidInCapital;
            }

            set
            {
                this._CurrentYearPaidInCapital = value;
                this.RaisePropertyChanged("CurrentYearPaidInCapital");
            }
        }


        /// <summary>
        /// Stored as given, not computed from the component columns. Setting a component neither
        /// updates this total nor raises a notification for it, so callers must keep it consistent
        /// themselves. For example, components of 100, 50 and 30 leave this total unchanged unless
        /// it is set to 180 explicitly.
        /// </summary>
        private Nullable<decimal> _CurrentYearTotalEquity;

        [DataMember()]
        public Nullable<decimal> CurrentYearTotalEquity
        {
            get
            {
                return this._CurrentYearTotalEquity;
            }

            set
            {
                this._CurrentYearTotalEquity = value;
                this.RaisePropertyChanged("CurrentYearTotalEquity");
            }
        }


        /// <summary>
        /// This name is used as it stands. It is part of the serialized contract, so it must keep
        /// its spelling.
        /// </summary>
        private Nullable<decimal> _SNJE_SSZB;

        [DataMember()]
        public Nullable<decimal> SNJE_SSZB
        {
            get
            {
                return this._SNJE_SSZB;
            }

            set
            {
                this._SNJE_SSZB = value;
                this.RaisePropertyChanged("SNJE_SSZB");
            }
        }


        /// <summary>
        /// Prior-year components are independent of the current-year ones. Nothing copies values
        /// across years.
        /// </summary>
        private Nullable<decimal> _PriorYearCapitalReserve;

        [DataMember()]
        public Nullable<decimal> PriorYearCapitalReserve
        {
            get
            {
                return this._PriorYearCapitalReserve;
            }

            set
            {
                this._PriorYearCapitalReserve = value;
                this.RaisePropertyChanged("PriorYearCapitalReserve");
            }
        }


        /// <summary>
        /// This is a serialized member name. Keep it unchanged.
        /// </summary>
        private Nullable<decimal> _SNJE_JKCG;

        [DataMember()]
        public Nullable<decimal> SNJE_JKCG
        {
            get
            {
                return this._SNJE_JKCG;
            }

            set
            {
                this._SNJE_JKCG = value;
                this.RaisePropertyChanged("SNJE_JKCG");
            }
        }


        private Nullable<decimal> _PriorYearSurplusReserve;

        [DataMember()]
        public Nullable<decimal> PriorYearSurplusReserve
        {
            get
            {
                return this._PriorYearSurplusReserve;
            }

            set
            {
                this._PriorYearSurplusReserve = value;
                this.RaisePropertyChanged("PriorYearSurplusReserve");
            }
        }


        /// <summary>
        /// This is a serialized member name. Keep it unchanged.
        /// </summary>
        private Nullable<decimal> _SNJE_WFPLR;

        [DataMember()]
        public Nullable<decimal> SNJE_WFPLR
        {
            get
            {
                return this._SNJE_WFPLR;
            }

            set
            {
                this._SNJE_WFPLR = value;
                this.RaisePropertyChanged("SNJE_WFPLR");
            }
        }


        /// <summary>
        /// Like the current-year total, this is stored rather than derived, and component changes
        /// do not refresh it.
        /// </summary>
        private Nullable<decimal> _PriorYearTotalEquity;

        [DataMember()]
        public Nullable<decimal> PriorYearTotalEquity
        {
            get
            {
                return this._PriorYearTotalEquity;
            }

            set
            {
                this._PriorYearTotalEquity = value;
                this.RaisePropertyChanged("PriorYearTotalEquity");
            }
        }


        /// <summary>
        /// Declared after the totals, yet it is still a separate member. Neither total includes it
        /// automatically.
        /// </summary>
        private Nullable<decimal> _CurrentYearOtherComprehensiveIncome;

        [DataMember()]
        public Nullable<decimal> CurrentYearOtherComprehensiveIncome
        {
            get
            {
                return this._CurrentYearOtherComprehensiveIncome;
            }

            set
            {
                this._CurrentYearOtherComprehensiveIncome = value;
                this.RaisePropertyChanged("CurrentYearOtherComprehensiveIncome");
            }
        }


        /// <summary>
        /// Null here is independent of the current-year value.
        /// </summary>
        private Nullable<decimal> _PriorYearOtherComprehensiveIncome;

        [DataMember()]
        public Nullable<decimal> PriorYearOtherComprehensiveIncome
        {
            get
            {
                return this._PriorYearOtherComprehensiveIncome;
            }

            set
            {
                this._PriorYearOtherComprehensiveIncome = value;
                this.RaisePropertyChanged("PriorYearOtherComprehensiveIncome");
            }
        }
    }
}
