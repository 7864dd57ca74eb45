namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// Row of subsidiary schedule two, listing input tax by voucher type.
	/// </summary>
	public class SubsidiaryTwoEntity : BaseEntity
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
		private string _Amount;
		public string Amount
		{
			get {return _Amount;}
			set
			{
				_Amount = value;
              RaisePropertyChanged("Amount");
			}
		}
		/// <summary>
		/// JXSE and Amount are independent strings, and no ratio between them is enforced.
		/// </summary>
		private string _JXSE;
		public string JXSE
		{
			get {return _JXSE;}
			set
			{
				_JXSE = value;
              RaisePropertyChanged("JXSE");
			}
		}
		/// <summary>
		/// The code and the name of a voucher type are set separately; changing one does not
		/// refresh the other, so set both together.
		/// </summary>
		private string _VoucherTypeCode;
		public string VoucherTypeCode
		{
			get {return _VoucherTypeCode;}
			set
			{
				_VoucherTypeCode = value;
              RaisePropertyChanged("VoucherTypeCode");
			}
		}
		private string _VoucherTypeName;
		public string VoucherTypeName
		{
			get {return _VoucherTypeName;}
			set
			{
				_VoucherTypeName = value;
              RaisePropertyChanged("VoucherTypeName");
			}
		}
		/// <summary>
		/// CertifiedPeriod is free text, and no period format is checked here.
		/// </summary>
		private string _CertifiedPeriod;
		public string CertifiedPeriod
		{
			get {return _CertifiedPeriod;}
			set
			{
				_CertifiedPeriod = value;
              RaisePropertyChanged("CertifiedPeriod");
			}
		}
		private string _TaxServiceFee;
		public string TaxServiceFee
		{
			get {return _TaxServiceFee;}
			set
			{
				_TaxServiceFee = value;
              RaisePropertyChanged("TaxServiceFee");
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
