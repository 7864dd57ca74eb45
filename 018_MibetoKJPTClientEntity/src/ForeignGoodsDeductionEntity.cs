using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// Customs payment deduction row. Text fields are nullable, but ReturnDate is a value type.
	/// </summary>
	public class ForeignGoodsDeductionEntity : BaseEntity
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
		/// <summary>
		/// A nullable column order, where null means unplaced, so sorting code must handle it.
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
		/// FixedAssetFlag and JointFlag are strings, not booleans, and nothing in this class
		/// restricts which values they may hold.
		/// </summary>
		private string _FixedAssetFlag;
		public string FixedAssetFlag
		{
			get {return _FixedAssetFlag;}
			set
			{
				_FixedAssetFlag = value;
              RaisePropertyChanged("FixedAssetFlag");
			}
		}
		private string _BankCode;
		public string BankCode
		{
			get {return _BankCode;}
			set
			{
				_BankCode = value;
              RaisePropertyChanged("BankCode");
			}
		}
		private string _BankName;
		public string BankName
		{
			get {return _BankName;}
			set
			{
				_BankName = value;
              RaisePropertyChanged("BankName");
			}
		}
		private string _JointFlag;
		public string JointFlag
		{
			get {return _JointFlag;}
			set
			{
				_JointFlag = value;
              RaisePropertyChanged("JointFlag");
			}
		}
		/// <summary>
		/// SKJE is text like every other amount here and has to be parsed before it can be added
		/// up.
		/// </summary>
		private string _SKJE;
		public string SKJE
		{
			get {return _SKJE;}
			set
			{
				_SKJE = value;
              RaisePropertyChanged("SKJE");
			}
		}
        /// <summary>
        /// DateTime cannot be null, so a row that has never had a return date set holds
        /// DateTime.MinValue, and code that checks whether a date was entered must test for that
        /// value.
        /// </summary>
        private DateTime _ReturnDate;
		public DateTime ReturnDate
		{
			get {return _ReturnDate;}
			set
			{
				_ReturnDate = value;
              RaisePropertyChanged("ReturnDate");
			}
		}
		private string _PrimaryTaxpayerName;
		public string PrimaryTaxpayerName
		{
			get {return _PrimaryTaxpayerName;}
			set
			{
				_PrimaryTaxpayerName = value;
              RaisePropertyChanged("PrimaryTaxpayerName");
			}
		}
	}
}
