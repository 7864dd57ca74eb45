namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One row of a balance sheet laid out with two side-by-side columns: an assets side, and a
	/// liabilities-and-equity side with its own row number and balances.
	/// </summary>
	public class UC_SB_CWBB_ZCFZBEntity : BaseEntity
	{
		public string CZWDBH
		{
			get
			{
				return this._CZWDBH;
			}
			set
			{
				this._CZWDBH = value;
				this.RaisePropertyChanged("CZWDBH");
			}
		}
		public int? CZWDXH
		{
			get
			{
				return this._CZWDXH;
			}
			set
			{
				this._CZWDXH = value;
				this.RaisePropertyChanged("CZWDXH");
			}
		}
		/// <summary>
		/// The text for the right-hand side of the row. It is independent of ZC on the same
		/// row.
		/// </summary>
		public string FZHSYZQY
		{
			get
			{
				return this._FZHSYZQY;
			}
			set
			{
				this._FZHSYZQY = value;
				this.RaisePropertyChanged("FZHSYZQY");
			}
		}
		public string HC
		{
			get
			{
				return this._HC;
			}
			set
			{
				this._HC = value;
				this.RaisePropertyChanged("HC");
			}
		}
		/// <summary>
		/// Row number for the second column of the same record. Nothing here ties it to HC.
		/// </summary>
		public string HC1
		{
			get
			{
				return this._HC1;
			}
			set
			{
				this._HC1 = value;
				this.RaisePropertyChanged("HC1");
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
		public string QMYE1
		{
			get
			{
				return this._QMYE1;
			}
			set
			{
				this._QMYE1 = value;
				this.RaisePropertyChanged("QMYE1");
			}
		}
		/// <summary>
		/// The closing figure for the second column. Assigning QMYE1 leaves this
		/// unchanged, and the reverse holds too.
		/// </summary>
		public string QMYE2
		{
			get
			{
				return this._QMYE2;
			}
			set
			{
				this._QMYE2 = value;
				this.RaisePropertyChanged("QMYE2");
			}
		}
		public string ZC
		{
			get
			{
				return this._ZC;
			}
			set
			{
				this._ZC = value;
				this.RaisePropertyChanged("ZC");
			}
		}
		public string ZJ
		{
			get
			{
				return this._ZJ;
			}
			set
			{
				this._ZJ = value;
				this.RaisePropertyChanged("ZJ");
			}
		}
		/// <summary>
		/// All fields start null and are only changed through the setters, which notify on each
		/// assignment.
		/// </summary>
		private string _CZWDBH;
		private int? _CZWDXH;
		private string _FZHSYZQY;
		private string _HC;
		private string _HC1;
		private string _NCYE1;
		private string _NCYE2;
		private string _QMYE1;
		private string _QMYE2;
		private string _ZC;
		private string _ZJ;
	}
}
