namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One row of a cash-flow statement, holding a current and a prior period amount as text with
	/// change notification on every set.
	/// </summary>
	public class UC_SB_CWBB_XJLLBEntity : BaseEntity
	{
		/// <summary>
		/// Stored as text with no numeric validation. Callers must parse it and handle null or
		/// empty values.
		/// </summary>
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
		/// Null means no sequence has been assigned. It is not the same as zero.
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
		public string PriorPeriodAmount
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
		/// Writing these fields directly bypasses RaisePropertyChanged, so bound views would not
		/// refresh.
		/// </summary>
		private string _CurrentPeriodAmount;
		private string _DocumentCode;
		private int? _DocumentSequence;
		private string _RowNumber;
		private string _PriorPeriodAmount;
		private string _Caption;
		private string _Note;
	}
}
