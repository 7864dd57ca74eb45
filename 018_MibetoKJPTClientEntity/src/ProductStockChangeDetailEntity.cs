namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// Stock change row for one product. For each of the opening, in, out and closing stages it
	/// holds a deductible pair and a taxed pair, each made of an amount and a quantity.
	/// </summary>
	public class ProductStockChangeDetailEntity : BaseEntity
	{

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
		private string _ReportItemCode;
		public string ReportItemCode
		{
			get {return _ReportItemCode;}
			set
			{
				_ReportItemCode = value;
              RaisePropertyChanged("ReportItemCode");
			}
		}
		private string _ReportItemName;
		public string ReportItemName
		{
			get {return _ReportItemName;}
			set
			{
				_ReportItemName = value;
              RaisePropertyChanged("ReportItemName");
			}
		}
		/// <summary>
		/// Out figures are held as strings like every other figure in this row, so the closing
		/// values are not recalculated when they change; anything that must balance the row has to
		/// compute it itself.
		/// </summary>
		private string _OutDeductibleAmount;
		public string OutDeductibleAmount
		{
			get {return _OutDeductibleAmount;}
			set
			{
				_OutDeductibleAmount = value;
              RaisePropertyChanged("OutDeductibleAmount");
			}
		}
		private string _OutDeductibleQuantity;
		public string OutDeductibleQuantity
		{
			get {return _OutDeductibleQuantity;}
			set
			{
				_OutDeductibleQuantity = value;
              RaisePropertyChanged("OutDeductibleQuantity");
			}
		}
		/// <summary>
		/// CKYSJE and CKYSSL sit beside the out columns but are kept apart from them and are not
		/// summed with them.
		/// </summary>
		private string _CKYSJE;
		public string CKYSJE
		{
			get {return _CKYSJE;}
			set
			{
				_CKYSJE = value;
              RaisePropertyChanged("CKYSJE");
			}
		}
		private string _CKYSSL;
		public string CKYSSL
		{
			get {return _CKYSSL;}
			set
			{
				_CKYSSL = value;
              RaisePropertyChanged("CKYSSL");
			}
		}
		private string _OutTaxedAmount;
		public string OutTaxedAmount
		{
			get {return _OutTaxedAmount;}
			set
			{
				_OutTaxedAmount = value;
              RaisePropertyChanged("OutTaxedAmount");
			}
		}
		private string _OutTaxedQuantity;
		public string OutTaxedQuantity
		{
			get {return _OutTaxedQuantity;}
			set
			{
				_OutTaxedQuantity = value;
              RaisePropertyChanged("OutTaxedQuantity");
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
		/// <summary>
		/// A nullable position orders the rows within a report column, and a null value means no
		/// position has been assigned.
		/// </summary>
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
		/// Opening figures are whatever was entered or loaded; nothing in this class carries the
		/// previous closing values forward into them.
		/// </summary>
		private string _OpeningDeductibleAmount;
		public string OpeningDeductibleAmount
		{
			get {return _OpeningDeductibleAmount;}
			set
			{
				_OpeningDeductibleAmount = value;
              RaisePropertyChanged("OpeningDeductibleAmount");
			}
		}
		private string _OpeningDeductibleQuantity;
		public string OpeningDeductibleQuantity
		{
			get {return _OpeningDeductibleQuantity;}
			set
			{
				_OpeningDeductibleQuantity = value;
              RaisePropertyChanged("OpeningDeductibleQuantity");
			}
		}
		private string _OpeningTaxedAmount;
		public string OpeningTaxedAmount
		{
			get {return _OpeningTaxedAmount;}
			set
			{
				_OpeningTaxedAmount = value;
              RaisePropertyChanged("OpeningTaxedAmount");
			}
		}
		private string _OpeningTaxedQuantity;
		public string OpeningTaxedQuantity
		{
			get {return _OpeningTaxedQuantity;}
			set
			{
				_OpeningTaxedQuantity = value;
              RaisePropertyChanged("OpeningTaxedQuantity");
			}
		}
		private string _ClosingDeductibleAmount;
		public string ClosingDeductibleAmount
		{
			get {return _ClosingDeductibleAmount;}
			set
			{
				_ClosingDeductibleAmount = value;
              RaisePropertyChanged("ClosingDeductibleAmount");
			}
		}
		private string _ClosingDeductibleQuantity;
		public string ClosingDeductibleQuantity
		{
			get {return _ClosingDeductibleQuantity;}
			set
			{
				_ClosingDeductibleQuantity = value;
              RaisePropertyChanged("ClosingDeductibleQuantity");
			}
		}
		private string _ClosingTaxedAmount;
		public string ClosingTaxedAmount
		{
			get {return _ClosingTaxedAmount;}
			set
			{
				_ClosingTaxedAmount = value;
              RaisePropertyChanged("ClosingTaxedAmount");
			}
		}
		private string _ClosingTaxedQuantity;
		public string ClosingTaxedQuantity
		{
			get {return _ClosingTaxedQuantity;}
			set
			{
				_ClosingTaxedQuantity = value;
              RaisePropertyChanged("ClosingTaxedQuantity");
			}
		}
		private string _InDeductibleAmount;
		public string InDeductibleAmount
		{
			get {return _InDeductibleAmount;}
			set
			{
				_InDeductibleAmount = value;
              RaisePropertyChanged("InDeductibleAmount");
			}
		}
		private string _InDeductibleQuantity;
		public string InDeductibleQuantity
		{
			get {return _InDeductibleQuantity;}
			set
			{
				_InDeductibleQuantity = value;
              RaisePropertyChanged("InDeductibleQuantity");
			}
		}
		private string _InTaxedAmount;
		public string InTaxedAmount
		{
			get {return _InTaxedAmount;}
			set
			{
				_InTaxedAmount = value;
              RaisePropertyChanged("InTaxedAmount");
			}
		}
		private string _InTaxedQuantity;
		public string InTaxedQuantity
		{
			get {return _InTaxedQuantity;}
			set
			{
				_InTaxedQuantity = value;
              RaisePropertyChanged("InTaxedQuantity");
			}
		}
		/// <summary>
		/// ProductCode is the only product key on this row, and the class does not check that it is
		/// unique within the list.
		/// </summary>
		private string _ProductCode;
		public string ProductCode
		{
			get {return _ProductCode;}
			set
			{
				_ProductCode = value;
              RaisePropertyChanged("ProductCode");
			}
		}
	}
}
