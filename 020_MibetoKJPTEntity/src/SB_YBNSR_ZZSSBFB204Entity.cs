using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Row of the other input schedule; as in the other rows, every setter raises a notice named
    /// after its own property.
    /// </summary>
    [DataContract]
    public   class SB_YBNSR_ZZSSBFB204Entity:BaseEntity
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
		/// Held as a nullable decimal; null means not entered.
		/// </summary>
		decimal? _OtherInputMethod;

		[DataMember]
		public decimal? OtherInputMethod 
		{	get{ return _OtherInputMethod;}
			set{ _OtherInputMethod = value;
				RaisePropertyChanged("OtherInputMethod");}
		}
		#endregion

		#region
		/// <summary>
		/// No relation between base and tax is enforced here; both are stored exactly as assigned.
		/// </summary>
		decimal? _OtherInputBase;

		[DataMember]
		public decimal? OtherInputBase 
		{	get{ return _OtherInputBase;}
			set{ _OtherInputBase = value;
				RaisePropertyChanged("OtherInputBase");}
		}
		#endregion

		#region
		decimal? _OtherInputTax;

		[DataMember]
		public decimal? OtherInputTax 
		{	get{ return _OtherInputTax;}
			set{ _OtherInputTax = value;
				RaisePropertyChanged("OtherInputTax");}
		}
		#endregion

	}
}
