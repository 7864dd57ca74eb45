namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One row of a 2005-standard owners'-equity statement, holding current and prior year figures
	/// as text.
	/// </summary>
	public class FinancialReport2005OwnersEquityEntity : BaseEntity
	{
		/// <summary>
		/// No parsing happens on assignment. Callers must handle null, empty and malformed values.
		/// </summary>
		public string CurrentYearFigure
		{
			get
			{
				return this._CurrentYearFigure;
			}
			set
			{
				this._CurrentYearFigure = value;
				this.RaisePropertyChanged("CurrentYearFigure");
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
		/// Text, so it compares lexically rather than numerically.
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
		public string PriorYearFigure
		{
			get
			{
				return this._PriorYearFigure;
			}
			set
			{
				this._PriorYearFigure = value;
				this.RaisePropertyChanged("PriorYearFigure");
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
		/// Fields start null. Only the setters notify bound views.
		/// </summary>
		private string _CurrentYearFigure;
		private string _DocumentCode;
		private int? _DocumentSequence;
		private string _RowNumber;
		private string _PriorYearFigure;
		private string _ItemName;
		private string _Note;
	}
}
