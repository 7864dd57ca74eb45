using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;


namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Row of a balance schedule: opening balance, current amounts and closing balance are all
    /// stored values, and nothing in this class keeps the closing balance consistent with the
    /// others.
    /// </summary>
    [DataContract]
    public   class SB_YBNSR_ZZSSBFB3Entity:BaseEntity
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
		/// Null is kept apart from zero so that a blank cell stays blank on screen.
		/// </summary>
		decimal? _CurrentServiceTaxIncluded;

		[DataMember]
		public decimal? CurrentServiceTaxIncluded 
		{	get{ return _CurrentServiceTaxIncluded;}
			set{ _CurrentServiceTaxIncluded = value;
				RaisePropertyChanged("CurrentServiceTaxIncluded");}
		}
		#endregion

		#region
		/// <summary>
		/// Whoever fills these fields must set the closing balance too; changing the opening
		/// balance alone does not update it.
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
		/// Stored as given and never computed from the other fields.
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
