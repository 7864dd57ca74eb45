namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One row of a balance sheet laid out with two side-by-side columns: an assets side, and a
	/// liabilities-and-equity side with its own row number and balances.
	/// </summary>
	public class UC_SB_CWBB_ZCFZBEntity : BaseEntity
	{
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
		/// The text for the right-hand side of the row. It is independent of Assets on the same
		/// row.
		/// </summary>
		public string LiabilitiesAndEquity
		{
			get
			{
				return this._LiabilitiesAndEquity;
			}
			set
			{
				this._LiabilitiesAndEquity = value;
				this.RaisePropertyChanged("LiabilitiesAndEquity");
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
		/// <summary>
		/// Row number for the second column of the same record. Nothing here ties it to RowNumber.
		/// </summary>
		public string RowNumberSecondary
		{
			get
			{
				return this._RowNumberSecondary;
			}
			set
			{
				this._RowNumberSecondary = value;
				this.RaisePropertyChanged("RowNumberSecondary");
			}
		}
		/// <summary>
		/// NCYE1 and NCYE2 are separate text values that pair with the two sides of the row.
		/// Neither is validated or derived.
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
		/// <summary>
		/// The closing figure for the second column. Assigning ClosingBalance leaves this
		/// unchanged, and the reverse holds too.
		/// </summary>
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
		public string Assets
		{
			get
			{
				return this._Assets;
			}
			set
			{
				this._Assets = value;
				this.RaisePropertyChanged("Assets");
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
		/// All fields start null and are only changed through the setters, which notify on each
		/// assignment.
		/// </summary>
		private string _DocumentCode;
		private int? _DocumentSequence;
		private string _LiabilitiesAndEquity;
		private string _RowNumber;
		private string _RowNumberSecondary;
		private string _NCYE1;
		private string _NCYE2;
		private string _ClosingBalance;
		private string _ClosingBalanceSecondary;
		private string _Assets;
		private string _Note;
	}
}
