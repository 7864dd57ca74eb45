using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Has the same balance members as the previous schedule but is a separate contract type, so
    /// the two serialize independently and a change to one does not carry over to the other.
    /// </summary>
    [DataContract]
    public   class SB_YBNSR_ZZSSBFB4Entity:BaseEntity
    {

	    #region
		string _Summary;

		[DataMember]
		public string Summary 
		{	get{ return _Summary;}
			set{ _Summary=value;
				RaisePropertyChanged("Summary");}
		}
		#endregion

		#region
		string _DimensionCode;

		[DataMember]
		public string DimensionCode 
		{	get{ return _DimensionCode;}
			set{ _DimensionCode=value;
				RaisePropertyChanged("DimensionCode");}
		}
		#endregion

		#region
		short? _DimensionSeq;

		[DataMember]
		public short? DimensionSeq 
		{	get{ return _DimensionSeq;}
			set{ _DimensionSeq=value;
				RaisePropertyChanged("DimensionSeq");}
		}
		#endregion

		#region
		string _ReportItemCode;

		[DataMember]
		public string ReportItemCode 
		{	get{ return _ReportItemCode;}
			set{ _ReportItemCode = value;
				RaisePropertyChanged("ReportItemCode");}
		}
		#endregion

		#region
		string _ReportItemName;

		[DataMember]
		public string ReportItemName 
		{	get{ return _ReportItemName;}
			set{ _ReportItemName = value;
				RaisePropertyChanged("ReportItemName");}
		}
		#endregion

		#region
		/// <summary>
		/// All balances are nullable; null means not entered, not zero.
		/// </summary>
		decimal? _OpeningBalance;

		[DataMember]
		public decimal? OpeningBalance 
		{	get{ return _OpeningBalance;}
			set{ _OpeningBalance = value;
				RaisePropertyChanged("OpeningBalance");}
		}
		#endregion

		#region
		decimal? _CurrentAmount;

		[DataMember]
		public decimal? CurrentAmount 
		{	get{ return _CurrentAmount;}
			set{ _CurrentAmount = value;
				RaisePropertyChanged("CurrentAmount");}
		}
		#endregion

		#region
		decimal? _CurrentDeductibleTax;

		[DataMember]
		public decimal? CurrentDeductibleTax 
		{	get{ return _CurrentDeductibleTax;}
			set{ _CurrentDeductibleTax = value;
				RaisePropertyChanged("CurrentDeductibleTax");}
		}
		#endregion

		#region
		decimal? _CurrentActualDeduction;

		[DataMember]
		public decimal? CurrentActualDeduction 
		{	get{ return _CurrentActualDeduction;}
			set{ _CurrentActualDeduction = value;
				RaisePropertyChanged("CurrentActualDeduction");}
		}
		#endregion

		#region
		/// <summary>
		/// Not derived here; it stays as it was set even when the other columns change.
		/// </summary>
		decimal? _ClosingBalance;

		[DataMember]
		public decimal? ClosingBalance 
		{	get{ return _ClosingBalance;}
			set{ _ClosingBalance = value;
				RaisePropertyChanged("ClosingBalance");}
		}
		#endregion

	}
}
