namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One row of an insurance cash-flow statement, holding primary and secondary item columns as
	/// text.
	/// </summary>
	public class InsuranceCashFlowStatementEntity : BaseEntity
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
		/// Secondary values belong to a second item on the same row and are set independently of
		/// the primary ones.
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
		/// Stored unparsed. Null or non-numeric text is accepted as is.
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
		/// SNJE and SNJE1 pair with the primary and secondary items. Nothing here links or checks
		/// them.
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
		/// Writing these fields directly bypasses change notification.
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
