namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One row of an insurance owners'-equity change statement, keyed by item code and name, with
	/// current and prior year values per equity column.
	/// </summary>
	public class InsuranceOwnersEquityChangeEntity : BaseEntity
	{
		public string ItemCode
		{
			get
			{
				return this._ItemCode;
			}
			set
			{
				// The field is assigned before the notification so that handlers see the new
				// value. Swapping the order would make them read the old one.
				this._ItemCode = value;
				this.RaisePropertyChanged("ItemCode");
			}
		}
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
		public string DocumentCode
		{
			get
			{
				return this._DocumentCode;
			}
			set
			{
				this._DocumentCode = value;
				this.RaisePropertyChanged("DocumentCode");
			}
		}
		/// <summary>
		/// Null means unsequenced. Ordering code must place null rows explicitly.
		/// </summary>
		public int? DocumentSequence
		{
			get
			{
				return this._DocumentSequence;
			}
			set
			{
				this._DocumentSequence = value;
				this.RaisePropertyChanged("DocumentSequence");
			}
		}
		/// <summary>
		/// Every amount here is text. There is no numeric check, and changing one column never
		/// recalculates another.
		/// </summary>
		public string BorrowingsCurrentYear
		{
			get
			{
				return this._BorrowingsCurrentYear;
			}
			set
			{
				this._BorrowingsCurrentYear = value;
				this.RaisePropertyChanged("BorrowingsCurrentYear");
			}
		}
		/// <summary>
		/// The name is kept as it stands. The string in RaisePropertyChanged must match it exactly,
		/// or bindings will silently stop updating.
		/// </summary>
		public string JKCG_SNJE
		{
			get
			{
				return this._JKCG_SNJE;
			}
			set
			{
				this._JKCG_SNJE = value;
				this.RaisePropertyChanged("JKCG_SNJE");
			}
		}
		public string OtherCurrentYear
		{
			get
			{
				return this._OtherCurrentYear;
			}
			set
			{
				this._OtherCurrentYear = value;
				this.RaisePropertyChanged("OtherCurrentYear");
			}
		}
		public string QT_SNJE
		{
			get
			{
				return this._QT_SNJE;
			}
			set
			{
				this._QT_SNJE = value;
				this.RaisePropertyChanged("QT_SNJE");
			}
		}
		public string ShareholderCapitalCurrentYear
		{
			get
			{
				return this._ShareholderCapitalCurrentYear;
			}
			set
			{
				this._ShareholderCapitalCurrentYear = value;
				this.RaisePropertyChanged("ShareholderCapitalCurrentYear");
			}
		}
		public string ShareholderCapitalPriorYear
		{
			get
			{
				return this._ShareholderCapitalPriorYear;
			}
			set
			{
				this._ShareholderCapitalPriorYear = value;
				this.RaisePropertyChanged("ShareholderCapitalPriorYear");
			}
		}
		public string PaidInCapitalCurrentYear
		{
			get
			{
				return this._PaidInCapitalCurrentYear;
			}
			set
			{
				this._PaidInCapitalCurrentYear = value;
				this.RaisePropertyChanged("PaidInCapitalCurrentYear");
			}
		}
		public string SSZB_SNJE
		{
			get
			{
				return this._SSZB_SNJE;
			}
			set
			{
				this._SSZB_SNJE = value;
				this.RaisePropertyChanged("SSZB_SNJE");
			}
		}
		/// <summary>
		/// Holds an assigned value only. It is not kept equal to the sum of the component columns.
		/// </summary>
		public string TotalEquityCurrentYear
		{
			get
			{
				return this._TotalEquityCurrentYear;
			}
			set
			{
				this._TotalEquityCurrentYear = value;
				this.RaisePropertyChanged("TotalEquityCurrentYear");
			}
		}
		public string TotalEquityPriorYear
		{
			get
			{
				return this._TotalEquityPriorYear;
			}
			set
			{
				this._TotalEquityPriorYear = value;
				this.RaisePropertyChanged("TotalEquityPriorYear");
			}
		}
		public string UndistributedProfitCurrentYear
		{
			get
			{
				return this._UndistributedProfitCurrentYear;
			}
			set
			{
				this._UndistributedProfitCurrentYear = value;
				this.RaisePropertyChanged("UndistributedProfitCurrentYear");
			}
		}
		public string WFPLR_SNJE
		{
			get
			{
				return this._WFPLR_SNJE;
			}
			set
			{
				this._WFPLR_SNJE = value;
				this.RaisePropertyChanged("WFPLR_SNJE");
			}
		}
		/// <summary>
		/// Current and prior year values are separate fields. Neither is validated against the
		/// other.
		/// </summary>
		public string GeneralRiskReserveCurrentYear
		{
			get
			{
				return this._GeneralRiskReserveCurrentYear;
			}
			set
			{
				this._GeneralRiskReserveCurrentYear = value;
				this.RaisePropertyChanged("GeneralRiskReserveCurrentYear");
			}
		}
		public string GeneralRiskReservePriorYear
		{
			get
			{
				return this._GeneralRiskReservePriorYear;
			}
			set
			{
				this._GeneralRiskReservePriorYear = value;
				this.RaisePropertyChanged("GeneralRiskReservePriorYear");
			}
		}
		public string SurplusReserveCurrentYear
		{
			get
			{
				return this._SurplusReserveCurrentYear;
			}
			set
			{
				this._SurplusReserveCurrentYear = value;
				this.RaisePropertyChanged("SurplusReserveCurrentYear");
			}
		}
		public string SurplusReservePriorYear
		{
			get
			{
				return this._SurplusReservePriorYear;
			}
			set
			{
				this._SurplusReservePriorYear = value;
				this.RaisePropertyChanged("SurplusReservePriorYear");
			}
		}
		public string CapitalReserveCurrentYear
		{
			get
			{
				return this._CapitalReserveCurrentYear;
			}
			set
			{
				this._CapitalReserveCurrentYear = value;
				this.RaisePropertyChanged("CapitalReserveCurrentYear");
			}
		}
		public string CapitalReservePriorYear
		{
			get
			{
				return this._CapitalReservePriorYear;
			}
			set
			{
				this._CapitalReservePriorYear = value;
				this.RaisePropertyChanged("CapitalReservePriorYear");
			}
		}
		public string Note
		{
			get
			{
				return this._Note;
			}
			set
			{
				this._Note = value;
				this.RaisePropertyChanged("Note");
			}
		}
		/// <summary>
		/// Fields start null. Only the setters raise notification.
		/// </summary>
		private string _ItemCode;
		private string _ItemName;
		private string _DocumentCode;
		private int? _DocumentSequence;
		private string _BorrowingsCurrentYear;
		private string _JKCG_SNJE;
		private string _OtherCurrentYear;
		private string _QT_SNJE;
		private string _ShareholderCapitalCurrentYear;
		private string _ShareholderCapitalPriorYear;
		private string _PaidInCapitalCurrentYear;
		private string _SSZB_SNJE;
		private string _TotalEquityCurrentYear;
		private string _TotalEquityPriorYear;
		private string _UndistributedProfitCurrentYear;
		private string _WFPLR_SNJE;
		private string _GeneralRiskReserveCurrentYear;
		private string _GeneralRiskReservePriorYear;
		private string _SurplusReserveCurrentYear;
		private string _SurplusReservePriorYear;
		private string _CapitalReserveCurrentYear;
		private string _CapitalReservePriorYear;
		private string _Note;
	}
}
