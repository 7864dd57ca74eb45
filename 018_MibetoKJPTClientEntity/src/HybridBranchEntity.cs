namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// Hybrid group row for one member taxpayer. Goods and service figures each come as separate
	/// plain and joint variants.
	/// </summary>
	public class HybridBranchEntity : BaseEntity
	{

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
		private string _TaxpayerName;
		public string TaxpayerName
		{
			get {return _TaxpayerName;}
			set
			{
				_TaxpayerName = value;
              RaisePropertyChanged("TaxpayerName");
			}
		}
		private string _TaxpayerId;
		public string TaxpayerId
		{
			get {return _TaxpayerId;}
			set
			{
				_TaxpayerId = value;
              RaisePropertyChanged("TaxpayerId");
			}
		}
		/// <summary>
		/// The rate, tax and income fields are separate strings, and tax is never computed from
		/// rate times income, so editing the rate leaves the tax cell unchanged.
		/// </summary>
		private string _GeneralGoodsInvoiceRate;
		public string GeneralGoodsInvoiceRate
		{
			get {return _GeneralGoodsInvoiceRate;}
			set
			{
				_GeneralGoodsInvoiceRate = value;
              RaisePropertyChanged("GeneralGoodsInvoiceRate");
			}
		}
		private string _GeneralGoodsInvoiceTax;
		public string GeneralGoodsInvoiceTax
		{
			get {return _GeneralGoodsInvoiceTax;}
			set
			{
				_GeneralGoodsInvoiceTax = value;
              RaisePropertyChanged("GeneralGoodsInvoiceTax");
			}
		}
		/// <summary>
		/// The joint invoice figures are kept apart from the plain goods invoice figures, and
		/// neither set is summed into the other.
		/// </summary>
		private string _GeneralGoodsJointInvoiceRate;
		public string GeneralGoodsJointInvoiceRate
		{
			get {return _GeneralGoodsJointInvoiceRate;}
			set
			{
				_GeneralGoodsJointInvoiceRate = value;
              RaisePropertyChanged("GeneralGoodsJointInvoiceRate");
			}
		}
		private string _GeneralGoodsJointInvoiceTax;
		public string GeneralGoodsJointInvoiceTax
		{
			get {return _GeneralGoodsJointInvoiceTax;}
			set
			{
				_GeneralGoodsJointInvoiceTax = value;
              RaisePropertyChanged("GeneralGoodsJointInvoiceTax");
			}
		}
		private string _GeneralGoodsJointSalesIncome;
		public string GeneralGoodsJointSalesIncome
		{
			get {return _GeneralGoodsJointSalesIncome;}
			set
			{
				_GeneralGoodsJointSalesIncome = value;
              RaisePropertyChanged("GeneralGoodsJointSalesIncome");
			}
		}
		private string _GeneralGoodsSalesIncome;
		public string GeneralGoodsSalesIncome
		{
			get {return _GeneralGoodsSalesIncome;}
			set
			{
				_GeneralGoodsSalesIncome = value;
              RaisePropertyChanged("GeneralGoodsSalesIncome");
			}
		}
		/// <summary>
		/// The service rate has a matching invoice tax field named YSFW_FPSE, not
		/// ServiceInvoiceTax, so search by that name when pairing the two.
		/// </summary>
		private string _ServiceInvoiceRate;
		public string ServiceInvoiceRate
		{
			get {return _ServiceInvoiceRate;}
			set
			{
				_ServiceInvoiceRate = value;
              RaisePropertyChanged("ServiceInvoiceRate");
			}
		}
		private string _YSFW_FPSE;
		public string YSFW_FPSE
		{
			get {return _YSFW_FPSE;}
			set
			{
				_YSFW_FPSE = value;
              RaisePropertyChanged("YSFW_FPSE");
			}
		}
		private string _ServiceJointInvoiceRate;
		public string ServiceJointInvoiceRate
		{
			get {return _ServiceJointInvoiceRate;}
			set
			{
				_ServiceJointInvoiceRate = value;
              RaisePropertyChanged("ServiceJointInvoiceRate");
			}
		}
		private string _ServiceJointInvoiceTax;
		public string ServiceJointInvoiceTax
		{
			get {return _ServiceJointInvoiceTax;}
			set
			{
				_ServiceJointInvoiceTax = value;
              RaisePropertyChanged("ServiceJointInvoiceTax");
			}
		}
		/// <summary>
		/// The joint and plain service income are stored separately, so any total across both must
		/// be added up by the caller.
		/// </summary>
		private string _ServiceJointSalesIncome;
		public string ServiceJointSalesIncome
		{
			get {return _ServiceJointSalesIncome;}
			set
			{
				_ServiceJointSalesIncome = value;
              RaisePropertyChanged("ServiceJointSalesIncome");
			}
		}
		private string _ServiceSalesIncome;
		public string ServiceSalesIncome
		{
			get {return _ServiceSalesIncome;}
			set
			{
				_ServiceSalesIncome = value;
              RaisePropertyChanged("ServiceSalesIncome");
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
