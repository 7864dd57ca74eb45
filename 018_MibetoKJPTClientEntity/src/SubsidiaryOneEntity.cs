namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// Row of subsidiary schedule one, with sales, tax base, payable tax and advance receipts, all
	/// held as text.
	/// </summary>
	public class SubsidiaryOneEntity : BaseEntity
	{

		private string _Remark;
		public string Remark
		{
			get {return _Remark;}
			set
			{
				_Remark = value;
              RaisePropertyChanged("Remark");
			}
		}
		/// <summary>
		/// CBSE is stored next to CostSalesAmount without any link between them, so changing one
		/// does not update the other.
		/// </summary>
		private string _CBSE;
		public string CBSE
		{
			get {return _CBSE;}
			set
			{
				_CBSE = value;
              RaisePropertyChanged("CBSE");
			}
		}
		private string _CostSalesAmount;
		public string CostSalesAmount
		{
			get {return _CostSalesAmount;}
			set
			{
				_CostSalesAmount = value;
              RaisePropertyChanged("CostSalesAmount");
			}
		}
		private string _ColumnCode;
		public string ColumnCode
		{
			get {return _ColumnCode;}
			set
			{
				_ColumnCode = value;
              RaisePropertyChanged("ColumnCode");
			}
		}
		private int? _ColumnSeq;
		public int? ColumnSeq
		{
			get {return _ColumnSeq;}
			set
			{
				_ColumnSeq = value;
              RaisePropertyChanged("ColumnSeq");
			}
		}
		/// <summary>
		/// SYSL is kept as text, so a rate and an empty cell look alike until parsed; callers
		/// should treat empty as not entered.
		/// </summary>
		private string _SYSL;
		public string SYSL
		{
			get {return _SYSL;}
			set
			{
				_SYSL = value;
              RaisePropertyChanged("SYSL");
			}
		}
		private string _ItemName;
		public string ItemName
		{
			get {return _ItemName;}
			set
			{
				_ItemName = value;
              RaisePropertyChanged("ItemName");
			}
		}
		private string _SalesAmount;
		public string SalesAmount
		{
			get {return _SalesAmount;}
			set
			{
				_SalesAmount = value;
              RaisePropertyChanged("SalesAmount");
			}
		}
		private string _PayableTax;
		public string PayableTax
		{
			get {return _PayableTax;}
			set
			{
				_PayableTax = value;
              RaisePropertyChanged("PayableTax");
			}
		}
		private string _AdvanceReceipt;
		public string AdvanceReceipt
		{
			get {return _AdvanceReceipt;}
			set
			{
				_AdvanceReceipt = value;
              RaisePropertyChanged("AdvanceReceipt");
			}
		}
		/// <summary>
		/// TaxBase is not derived from SalesAmount or AdvanceReceipt here, so if it should match
		/// their totals the caller must fill it in.
		/// </summary>
		private string _TaxBase;
		public string TaxBase
		{
			get {return _TaxBase;}
			set
			{
				_TaxBase = value;
              RaisePropertyChanged("TaxBase");
			}
		}
		private string _Note;
		public string Note
		{
			get {return _Note;}
			set
			{
				_Note = value;
              RaisePropertyChanged("Note");
			}
		}
	}
}
