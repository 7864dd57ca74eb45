using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Row of this schedule; the shared identity fields come first and the amounts follow.
    /// </summary>
    [DataContract]
    public   class SB_YBNSR_ZZSSBFB203Entity:BaseEntity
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
		/// Stored as a nullable decimal like the amounts next to it, so null means not set.
		/// </summary>
		decimal? _WithholdingMethod;

		[DataMember]
		public decimal? WithholdingMethod 
		{	get{ return _WithholdingMethod;}
			set{ _WithholdingMethod = value;
				RaisePropertyChanged("WithholdingMethod");}
		}
		#endregion

		#region
		decimal? _WithholdingBase;

		[DataMember]
		public decimal? WithholdingBase 
		{	get{ return _WithholdingBase;}
			set{ _WithholdingBase = value;
				RaisePropertyChanged("WithholdingBase");}
		}
		#endregion

		#region
		/// <summary>
		/// The name is kept as it stands because it is also the serialized member name; renaming it
		/// changes the data exchanged.
		/// </summary>
		decimal? _DDDKSE;

		[DataMember]
		public decimal? DDDKSE 
		{	get{ return _DDDKSE;}
			set{ _DDDKSE = value;
				RaisePropertyChanged("DDDKSE");}
		}
		#endregion

	}
}
