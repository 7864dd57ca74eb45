namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One row of a 2005-standard cash-flow statement, holding a single amount per item.
	/// </summary>
	public class FinancialReport2005CashFlowEntity : BaseEntity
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
		/// Kept as text with no validation. Any summing must parse it and decide how to treat null
		/// or empty values.
		/// </summary>
		public string Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				this._Amount = value;
				this.RaisePropertyChanged("Amount");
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
		/// Direct field writes bypass change notification.
		/// </summary>
		private string _ItemCode;
		private string _ItemName;
		private string _DocumentCode;
		private int? _DocumentSequence;
		private string _Amount;
		private string _Note;
	}
}
