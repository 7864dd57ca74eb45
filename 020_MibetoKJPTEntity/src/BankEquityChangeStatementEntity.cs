using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Rows of an equity-change statement. Each instance is one statement line, with one amount per
    /// equity component for the current year and the prior year. The DataContract serializer maps
    /// members by name, so renaming a property changes the wire contract for every service client.
    /// </summary>
    [DataContract]
    public class BankEquityChangeStatementEntity : BaseEntity
    {
        #region private field

        /// <summary>
        /// Backing fields hold no defaults. A new instance carries null strings and null amounts
        /// until a setter or the deserializer fills them.
        /// </summary>
        private string _Title;
        private string _ColumnCode;
        private Nullable<Int16> _ColumnOrder;
        private string _ReportItemCode;
        private string _ReportItemName;
        /// <summary>
        /// Amounts are nullable decimals, so null (a cell left empty) stays distinct from an
        /// entered zero. Code that sums these columns must decide how it treats null.
        /// </summary>
        private Nullable<decimal> _PaidInCapitalCurrentYear;
        private Nullable<decimal> _CapitalReserveCurrentYear;
        private Nullable<decimal> _TreasuryStockCurrentYear;
        private Nullable<decimal> _SurplusReserveCurrentYear;
        private Nullable<decimal> _GeneralRiskReserveCurrentYear;
        private Nullable<decimal> _UndistributedProfitCurrentYear;
        private Nullable<decimal> _OtherEquityCurrentYear;
        private Nullable<decimal> _MinorityInterestCurrentYear;
        private Nullable<decimal> _TotalEquityCurrentYear;
        private Nullable<decimal> _SSZB_SNJE;
        private Nullable<decimal> _CapitalReservePriorYear;
        private Nullable<decimal> _JKCG_SNJE;
        private Nullable<decimal> _SurplusReservePriorYear;
        private Nullable<decimal> _GeneralRiskReservePriorYear;
        private Nullable<decimal> _WFPLR_SNJE;
        private Nullable<decimal> _QT_SNJE;
        private Nullable<decimal> _MinorityInterestPriorYear;
        private Nullable<decimal> _TotalEquityPriorYear;
        #endregion

        /// <summary>
        /// A DataMember without an explicit Name serializes under the property name, so "Title" is
        /// the contract key both sides must share.
        /// </summary>
        [DataMember]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                // The field is assigned before the notification, so a bound view that reads the
                // property in its handler sees the new value.
                _Title = value;
                // The notification fires on every set, even when the value is unchanged. Assigning
                // the same value again still refreshes bound views.
                RaisePropertyChanged("Title");
            }
        }

        /// <summary>
        /// The setter applies no check or normalisation to ColumnCode, so empty and duplicate codes
        /// pass through as given.
        /// </summary>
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
                _ColumnOrder = value;
                // The string passed to RaisePropertyChanged must match the property name exactly.
                // A mismatch compiles, but bound views then miss the update.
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
        /// 实收资本本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> PaidInCapitalCurrentYear
        {
            get
            {
                return _PaidInCapitalCurrentYear;
            }
            set
            {
                _PaidInCapitalCurrentYear = value;
                RaisePropertyChanged("PaidInCapitalCurrentYear");
            }
        }

        /// <summary>
        /// 资本公积本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> CapitalReserveCurrentYear
        {
            get
            {
                return _CapitalReserveCurrentYear;
            }
            set
            {
                _CapitalReserveCurrentYear = value;
                RaisePropertyChanged("CapitalReserveCurrentYear");
            }
        }

        /// <summary>
        /// 库存股本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> TreasuryStockCurrentYear
        {
            get
            {
                return _TreasuryStockCurrentYear;
            }
            set
            {
                _TreasuryStockCurrentYear = value;
                RaisePropertyChanged("TreasuryStockCurrentYear");
            }
        }

        /// <summary>
        /// 盈余公积本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> SurplusReserveCurrentYear
        {
            get
            {
                return _SurplusReserveCurrentYear;
            }
            set
            {
                _SurplusReserveCurrentYear = value;
                RaisePropertyChanged("SurplusReserveCurrentYear");
            }
        }

        /// <summary>
        /// 一般风险准备本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> GeneralRiskReserveCurrentYear
        {
            get
            {
                return _GeneralRiskReserveCurrentYear;
            }
            set
            {
                _GeneralRiskReserveCurrentYear = value;
                RaisePropertyChanged("GeneralRiskReserveCurrentYear");
            }
        }

        /// <summary>
        /// 未分配利润本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> UndistributedProfitCurrentYear
        {
            get
            {
                return _UndistributedProfitCurrentYear;
            }
            set
            {
                _UndistributedProfitCurrentYear = value;
                RaisePropertyChanged("UndistributedProfitCurrentYear");
            }
        }

        /// <summary>
        /// 其他本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> OtherEquityCurrentYear
        {
            get
            {
                return _OtherEquityCurrentYear;
            }
            set
            {
                _OtherEquityCurrentYear = value;
                RaisePropertyChanged("OtherEquityCurrentYear");
            }
        }

        /// <summary>
        /// 少数股东权益本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> MinorityInterestCurrentYear
        {
            get
            {
                return _MinorityInterestCurrentYear;
            }
            set
            {
                _MinorityInterestCurrentYear = value;
                RaisePropertyChanged("MinorityInterestCurrentYear");
            }
        }

        /// <summary>
        /// 所有者权益合计本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> TotalEquityCurrentYear
        {
            get
            {
                return _TotalEquityCurrentYear;
            }
            set
            {
                _TotalEquityCurrentYear = value;
                RaisePropertyChanged("TotalEquityCurrentYear");
            }
        }

        /// <summary>
        /// 实收资本上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> SSZB_SNJE
        {
            get
            {
                return _SSZB_SNJE;
            }
            set
            {
                // As in the other setters, the value is stored unchanged. Both null and zero are
                // accepted.
                _SSZB_SNJE = value;
                RaisePropertyChanged("SSZB_SNJE");
            }
        }

        /// <summary>
        /// 资本公积上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> CapitalReservePriorYear
        {
            get
            {
                return _CapitalReservePriorYear;
            }
            set
            {
                _CapitalReservePriorYear = value;
                RaisePropertyChanged("CapitalReservePriorYear");
            }
        }

        /// <summary>
        /// 库存股上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> JKCG_SNJE
        {
            get
            {
                return _JKCG_SNJE;
            }
            set
            {
                _JKCG_SNJE = value;
                RaisePropertyChanged("JKCG_SNJE");
            }
        }

        /// <summary>
        /// 盈余公积上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> SurplusReservePriorYear
        {
            get
            {
                return _SurplusReservePriorYear;
            }
            set
            {
                _SurplusReservePriorYear = value;
                RaisePropertyChanged("SurplusReservePriorYear");
            }
        }

        /// <summary>
        /// 一般风险准备上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> GeneralRiskReservePriorYear
        {
            get
            {
                return _GeneralRiskReservePriorYear;
            }
            set
            {
                _GeneralRiskReservePriorYear = value;
                RaisePropertyChanged("GeneralRiskReservePriorYear");
            }
        }

        /// <summary>
        /// 未分配利润上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> WFPLR_SNJE
        {
            get
            {
                return _WFPLR_SNJE;
            }
            set
            {
                _WFPLR_SNJE = value;
                RaisePropertyChanged("WFPLR_SNJE");
            }
        }

        /// <summary>
        /// 其他上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> QT_SNJE
        {
            get
            {
                return _QT_SNJE;
            }
            set
            {
                _QT_SNJE = value;
                RaisePropertyChanged("QT_SNJE");
            }
        }

        /// <summary>
        /// 少数股东权益上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> MinorityInterestPriorYear
        {
            get
            {
                return _MinorityInterestPriorYear;
            }
            set
            {
                _MinorityInterestPriorYear = value;
                RaisePropertyChanged("MinorityInterestPriorYear");
            }
        }

        /// <summary>
        /// 所有者权益合计上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> TotalEquityPriorYear
        {
            get
            {
                return _TotalEquityPriorYear;
            }
            set
            {
                _TotalEquityPriorYear = value;
                RaisePropertyChanged("TotalEquityPriorYear");
            }
        }
    }
}
