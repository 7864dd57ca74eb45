namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One row of a 2005-standard balance sheet, with Secondary and Tertiary item columns and
	/// opening and closing figures for each.
	/// </summary>
	public class FinancialReport2005BalanceSheetEntity : BaseEntity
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
		/// Tertiary properties describe a third item on the same row. They are set independently.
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
		/// Opening and closing figures are separate text fields. Nothing here rolls one forward
		/// into the other or checks that they balance.
		/// </summary>
		public string OpeningFigure
		{
			get
			{
				return this._OpeningFigure;
			}
			set
			{
				this._OpeningFigure = value;
				this.RaisePropertyChanged("OpeningFigure");
			}
		}
		/// <summary>
		/// The Secondary figure belongs to the second item column on the row. It is unaffected by
		/// OpeningFigure.
		/// </summary>
		public string OpeningFigureSecondary
		{
			get
			{
				return this._OpeningFigureSecondary;
			}
			set
			{
				this._OpeningFigureSecondary = value;
				this.RaisePropertyChanged("OpeningFigureSecondary");
			}
		}
		public string ClosingFigure
		{
			get
			{
				return this._ClosingFigure;
			}
			set
			{
				this._ClosingFigure = value;
				this.RaisePropertyChanged("ClosingFigure");
			}
		}
		public string ClosingFigureSecondary
		{
			get
			{
				return this._ClosingFigureSecondary;
			}
			set
			{
				this._ClosingFigureSecondary = value;
				this.RaisePropertyChanged("ClosingFigureSecondary");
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
		/// All fields start null. Only the setters raise change notification.
		/// </summary>
		private string _ItemCodeSecondary;
		private string _ItemCodeTertiary;
		private string _ItemNameSecondary;
		private string _ItemNameTertiary;
		private string _DocumentCode;
		private int? _DocumentSequence;
		private string _OpeningFigure;
		private string _OpeningFigureSecondary;
		private string _ClosingFigure;
		private string _ClosingFigureSecondary;
		private string _Note;
	}
}
