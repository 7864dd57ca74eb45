using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Row of the real estate input schedule; each amount is stored independently, and no rule
    /// linking opening, current and closing deductions is applied in this class.
    /// </summary>
    [DataContract]
    public   class SB_YBNSR_ZZSSBFB5Entity:BaseEntity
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
		/// Null means no value was given, not a zero balance.
		/// </summary>
		decimal? _OpeningRealEstateDeduction;

		[DataMember]
		public decimal? OpeningRealEstateDeduction 
		{	get{ return _OpeningRealEstateDeduction;}
			set{ _OpeningRealEstateDeduction = value;
				RaisePropertyChanged("OpeningRealEstateDeduction");}
		}
		#endregion

		#region
		decimal? _CurrentRealEstateInputTotal;

		[DataMember]
		public decimal? CurrentRealEstateInputTotal 
		{	get{ return _CurrentRealEstateInputTotal;}
			set{ _CurrentRealEstateInputTotal = value;
				RaisePropertyChanged("CurrentRealEstateInputTotal");}
		}
		#endregion

		#region
		decimal? _CurrentRealEstateDeductible;

		[DataMember]
		public decimal? CurrentRealEstateDeductible 
		{	get{ return _CurrentRealEstateDeductible;}
			set{ _CurrentRealEstateDeductible = value;
				RaisePropertyChanged("CurrentRealEstateDeductible");}
		}
		#endregion

		#region
		decimal? _CurrentRealEstateDeducted;

		[DataMember]
		public decimal? CurrentRealEstateDeducted 
		{	get{ return _CurrentRealEstateDeducted;}
			set{ _CurrentRealEstateDeducted = value;
				RaisePropertyChanged("CurrentRealEstateDeducted");}
		}
		#endregion

		#region
		/// <summary>
		/// Set directly by the caller; changing the current amounts does not recompute it.
		/// </summary>
		decimal? _ClosingRealEstateDeduction;

		[DataMember]
		public decimal? ClosingRealEstateDeduction 
		{	get{ return _ClosingRealEstateDeduction;}
			set{ _ClosingRealEstateDeduction = value;
				RaisePropertyChanged("ClosingRealEstateDeduction");}
		}
		#endregion

		#region
		/// <summary>
		/// Its own data member, so it is exchanged even though it is not tied to the closing
		/// figure.
		/// </summary>
		decimal? _CurrentRealEstateTransferDeduction;

		[DataMember]
		public decimal? CurrentRealEstateTransferDeduction 
		{	get{ return _CurrentRealEstateTransferDeduction;}
			set{ _CurrentRealEstateTransferDeduction = value;
				RaisePropertyChanged("CurrentRealEstateTransferDeduction");}
		}
		#endregion

	}
}
