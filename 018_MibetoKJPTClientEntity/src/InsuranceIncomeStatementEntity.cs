namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One row of an insurance income statement, holding primary and secondary item columns side by
	/// side as text.
	/// </summary>
	public class InsuranceIncomeStatementEntity : BaseEntity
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
		/// <summary>
		/// The Secondary properties describe a second item on the same row. They are set
		/// independently of the primary ones.
		/// </summary>
		public string ItemCodeSecondary
		{
			get
			{
				return this._ItemCodeSecondary;
			}
			set
			{
				this._ItemCodeSecondary = value;
				this.RaisePropertyChanged("ItemCodeSecondary");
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
		public string ItemNameSecondary
		{
			get
			{
				return this._ItemNameSecondary;
			}
			set
			{
				this._ItemNameSecondary = value;
				this.RaisePropertyChanged("ItemNameSecondary");
			}
		}
		/// <summary>
		/// Amounts are strings with no parsing on assignment, so arithmetic must handle null, empty
		/// and malformed text.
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
		public string CurrentPeriodAmountSecondary
		{
			get
			{
				return this._CurrentPeriodAmountSecondary;
			}
			set
			{
				this._CurrentPeriodAmountSecondary = value;
				this.RaisePropertyChanged("CurrentPeriodAmountSecondary");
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
		/// SNJE and SNJE1 are separate values that pair with the primary and secondary items.
		/// Neither is derived from the other.
		/// </summary>
		public string SNJE
		{
			get
			{
				return this._SNJE;
			}
			set
			{
				this._SNJE = value;
				this.RaisePropertyChanged("SNJE");
			}
		}
		public string SNJE1
		{
			get
			{
				return this._SNJE1;
			}
			set
			{
				this._SNJE1 = value;
				this.RaisePropertyChanged("SNJE1");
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
		/// Direct field writes skip change notification.
		/// </summary>
		private string _ItemCode;
		private string _ItemCodeSecondary;
		private string _ItemName;
		private string _ItemNameSecondary;
		private string _CurrentPeriodAmount;
		private string _CurrentPeriodAmountSecondary;
		private string _DocumentCode;
		private int? _DocumentSequence;
		private string _SNJE;
		private string _SNJE1;
		private string _Note;
	}
}
