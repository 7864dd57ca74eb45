namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One row of a 2005-standard financial-enterprise income statement, holding year-to-date and
	/// current-month amounts as text.
	/// </summary>
	public class UC_SB_JRQYCWBB_CWBB2005_SYBEntity : BaseEntity
	{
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
		/// Not computed from CurrentMonthAmount, so the two can disagree. Both accept null or
		/// non-numeric text.
		/// </summary>
		public string YearToDateAmount
		{
			get
			{
				return this._YearToDateAmount;
			}
			set
			{
				this._YearToDateAmount = value;
				this.RaisePropertyChanged("YearToDateAmount");
			}
		}
		public string CurrentMonthAmount
		{
			get
			{
				return this._CurrentMonthAmount;
			}
			set
			{
				this._CurrentMonthAmount = value;
				this.RaisePropertyChanged("CurrentMonthAmount");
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
		/// Null means unsequenced, which is distinct from zero.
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
		/// Direct writes to these fields skip RaisePropertyChanged.
		/// </summary>
		private string _ItemCode;
		private string _ItemName;
		private string _YearToDateAmount;
		private string _CurrentMonthAmount;
		private string _DocumentCode;
		private int? _DocumentSequence;
		private string _Note;
	}
}
