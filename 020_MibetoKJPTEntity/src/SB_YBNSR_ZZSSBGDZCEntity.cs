using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Row of the fixed asset schedule, with a period amount and a cumulative amount.
    /// </summary>
    [DataContract]
    public   class SB_YBNSR_ZZSSBGDZCEntity:BaseEntity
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
		decimal? _FixedAssetTax;

		[DataMember]
		public decimal? FixedAssetTax 
		{	get{ return _FixedAssetTax;}
			set{ _FixedAssetTax = value;
				RaisePropertyChanged("FixedAssetTax");}
		}
		#endregion

		#region
		/// <summary>
		/// The cumulative value is stored, not added up from period values here, so it can differ
		/// from their sum.
		/// </summary>
		decimal? _FixedAssetTaxCumulative;

		[DataMember]
		public decimal? FixedAssetTaxCumulative 
		{	get{ return _FixedAssetTaxCumulative;}
			set{ _FixedAssetTaxCumulative = value;
				RaisePropertyChanged("FixedAssetTaxCumulative");}
		}
		#endregion

	}
}
