namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One row of an insurance balance sheet. It has only Secondary and Tertiary item columns and
	/// no primary item code or name.
	/// </summary>
	public class InsuranceBalanceSheetEntity : BaseEntity
	{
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
		/// <summary>
		/// Tertiary values describe a third item on the same row and are independent of the
		/// Secondary ones.
		/// </summary>
		public string ItemCodeTertiary
		{
			get
			{
				return this._ItemCodeTertiary;
			}
			set
			{
				this._ItemCodeTertiary = value;
				this.RaisePropertyChanged("ItemCodeTertiary");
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
		public string ItemNameTertiary
		{
			get
			{
				return this._ItemNameTertiary;
			}
			set
			{
				this._ItemNameTertiary = value;
				this.RaisePropertyChanged("ItemNameTertiary");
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
		/// NCYE1 and NCYE2 are separate text values. They are not validated or derived.
		/// </summary>
		public string NCYE1
		{
			get
			{
				return this._NCYE1;
			}
			set
			{
				this._NCYE1 = value;
				this.RaisePropertyChanged("NCYE1");
			}
		}
		public string NCYE2
		{
			get
			{
				return this._NCYE2;
			}
			set
			{
				this._NCYE2 = value;
				this.RaisePropertyChanged("NCYE2");
			}
		}
		/// <summary>
		/// Closing balances are held as text. The two columns never update each other.
		/// </summary>
		public string ClosingBalance
		{
			get
			{
				return this._ClosingBalance;
			}
			set
			{
				this._ClosingBalance = value;
				this.RaisePropertyChanged("ClosingBalance");
			}
		}
		public string ClosingBalanceSecondary
		{
			get
			{
				return this._ClosingBalanceSecondary;
			}
			set
			{
				this._ClosingBalanceSecondary = value;
				this.RaisePropertyChanged("ClosingBalanceSecondary");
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
		/// All fields start null until their setter runs.
		/// </summary>
		private string _ItemCodeSecondary;
		private string _ItemCodeTertiary;
		private string _ItemNameSecondary;
		private string _ItemNameTertiary;
		private string _DocumentCode;
		private int? _DocumentSequence;
		private string _NCYE1;
		private string _NCYE2;
		private string _ClosingBalance;
		private string _ClosingBalanceSecondary;
		private string _Note;
	}
}
