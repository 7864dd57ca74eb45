namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One row of an owners'-equity change statement. Every setter stores the value and then raises
	/// change notification, even when the new value equals the old one, so bound views refresh on
	/// every assignment.
	/// </summary>
	public class UC_SB_CWBB_SYZQYBDBEntity : BaseEntity
	{
		public string DocumentCode
		{
			get
			{
				return this._DocumentCode;
			}
			set
			{
				// The field is written before the notification is raised, so a listener reading
				// DocumentCode inside the handler already sees the new value.
				this._DocumentCode = value;
				// The string passed here must match the property name exactly. A mismatch compiles
				// but leaves WPF bindings on this property stale.
				this.RaisePropertyChanged("DocumentCode");
			}
		}
		/// <summary>
		/// Nullable, so a row that has not yet been given a position holds null rather than zero.
		/// Code that sorts by this must decide where null rows go.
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
		/// Kept as text, so values such as leading zeros or non-numeric labels survive unchanged.
		/// Comparing these as strings orders "10" before "9".
		/// </summary>
		public string RowNumber
		{
			get
			{
				return this._RowNumber;
			}
			set
			{
				this._RowNumber = value;
				this.RaisePropertyChanged("RowNumber");
			}
		}
		/// <summary>
		/// Amounts are held as strings, with no parsing or range check on assignment. Null, empty
		/// or non-numeric text is stored as given, and any arithmetic must convert and handle those
		/// cases itself.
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
		/// The name is used exactly as stored. Renaming it also requires changing the notification
		/// string and any binding paths or column mappings that refer to it.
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
		/// <summary>
		/// The CurrentYear and PriorYear properties are independent fields. Setting one never
		/// updates or checks its counterpart or any total.
		/// </summary>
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
		/// Not computed from the component columns. It holds whatever was last assigned, so it can
		/// disagree with their sum.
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
		/// Display text for the row. Like every other property here it accepts null.
		/// </summary>
		public string Caption
		{
			get
			{
				return this._Caption;
			}
			set
			{
				this._Caption = value;
				this.RaisePropertyChanged("Caption");
			}
		}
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
		/// <summary>
		/// Free text attached to the row, with no length limit enforced here.
		/// </summary>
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
		/// Backing fields default to null, and the nullable int defaults to null, until a setter
		/// runs. Direct writes to these fields skip change notification.
		/// </summary>
		private string _DocumentCode;
		private int? _DocumentSequence;
		private string _RowNumber;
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
		private string _Caption;
		private string _GeneralRiskReserveCurrentYear;
		private string _GeneralRiskReservePriorYear;
		private string _SurplusReserveCurrentYear;
		private string _SurplusReservePriorYear;
		private string _CapitalReserveCurrentYear;
		private string _CapitalReservePriorYear;
		private string _Note;
	}
}
