namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Combined equity-change row. Current-year and prior-year values for each equity component sit
    /// side by side, all as text.
    /// </summary>
    public class CombinedFinancialStatementSYZQYBDBEntity : BaseEntity
    {
        string remark;
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
                RaisePropertyChanged("Remark");
            }
        }

        /// <summary>
        /// Text line number. Ordering by it is lexical, not numeric.
        /// </summary>
        string _LineNumber;
        public string LineNumber
        {
            get
            {
                return _LineNumber;
            }
            set
            {
                _LineNumber = value;
                RaisePropertyChanged("LineNumber");
            }
        }
        int? _ID;
        public int? ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// CurrentYear and PriorYear properties come in pairs per component. Add or remove both
        /// members of a pair together so the columns stay aligned.
        /// </summary>
        string _CapitalContributionCurrentYear;
        public string CapitalContributionCurrentYear
        {
            get
            {
                return _CapitalContributionCurrentYear;
            }
            set
            {
                _CapitalContributionCurrentYear = value;
                RaisePropertyChanged("CapitalContributionCurrentYear");
            }
        }

        /// <summary>
        /// Name kept as given. The notification string must match it exactly.
        /// </summary>
        string _JKCG_SNJE;
        public string JKCG_SNJE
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

        string _OtherCurrentYear;
        public string OtherCurrentYear
        {
            get
            {
                return _OtherCurrentYear;
            }
            set
            {
                _OtherCurrentYear = value;
                RaisePropertyChanged("OtherCurrentYear");
            }
        }

        string _QT_SNJE;
        public string QT_SNJE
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

        string _ShareholdersEquityCurrentYear;
        public string ShareholdersEquityCurrentYear
        {
            get
            {
                return _ShareholdersEquityCurrentYear;
            }
            set
            {
                _ShareholdersEquityCurrentYear = value;
                RaisePropertyChanged("ShareholdersEquityCurrentYear");
            }
        }

        string _ShareholdersEquityPriorYear;
        public string ShareholdersEquityPriorYear
        {
            get
            {
                return _ShareholdersEquityPriorYear;
            }
            set
            {
                _ShareholdersEquityPriorYear = value;
                RaisePropertyChanged("ShareholdersEquityPriorYear");
            }
        }

        string _PaidInCapitalCurrentYear;
        public string PaidInCapitalCurrentYear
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

        string _SSZB_SNJE;
        public string SSZB_SNJE
        {
            get
            {
                return _SSZB_SNJE;
            }
            set
            {
                _SSZB_SNJE = value;
                RaisePropertyChanged("SSZB_SNJE");
            }
        }

        /// <summary>
        /// A total is stored like any other field. Nothing here recomputes it when a component
        /// changes.
        /// </summary>
        string _TotalEquityCurrentYear;
        public string TotalEquityCurrentYear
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

        string _TotalEquityPriorYear;
        public string TotalEquityPriorYear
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

        string _UndistributedProfitCurrentYear;
        public string UndistributedProfitCurrentYear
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

        string _WFPLR_SNJE;
        public string WFPLR_SNJE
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
        /// Setters raise the notice on every assignment, even for an unchanged value.
        /// </summary>
        string _ItemName;
        public string ItemName
        {
            get
            {
                return _ItemName;
            }
            set
            {
                _ItemName = value;
                RaisePropertyChanged("ItemName");
            }
        }

        string _GeneralRiskReserveCurrentYear;
        public string GeneralRiskReserveCurrentYear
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

        string _GeneralRiskReservePriorYear;
        public string GeneralRiskReservePriorYear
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

        string _SurplusReserveCurrentYear;
        public string SurplusReserveCurrentYear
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

        string _SurplusReservePriorYear;
        public string SurplusReservePriorYear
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

        string _CapitalReserveCurrentYear;
        public string CapitalReserveCurrentYear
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

        string _CapitalReservePriorYear;
        public string CapitalReservePriorYear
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
    }
}
