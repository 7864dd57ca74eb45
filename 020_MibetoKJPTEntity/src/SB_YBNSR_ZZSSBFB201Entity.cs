using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Row of the declared deduction schedule; the serialized shape is taken from the members
    /// marked with DataMember, so adding or renaming one changes what both sides exchange.
    /// </summary>
    [DataContract]
    public   class SB_YBNSR_ZZSSBFB201Entity:BaseEntity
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
		/// Held as a nullable decimal even though the name suggests a method; any code kept in it
		/// has to fit that type.
		/// </summary>
		decimal? _DeclaredDeductionMethod;

		[DataMember]
		public decimal? DeclaredDeductionMethod 
		{	get{ return _DeclaredDeductionMethod;}
			set{ _DeclaredDeductionMethod = value;
				RaisePropertyChanged("DeclaredDeductionMethod");}
		}
		#endregion

		#region
		decimal? _DeclaredDeductionBase;

		[DataMember]
		public decimal? DeclaredDeductionBase 
		{	get{ return _DeclaredDeductionBase;}
			set{ _DeclaredDeductionBase = value;
				RaisePropertyChanged("DeclaredDeductionBase");}
		}
		#endregion

		#region
		decimal? _DeclaredDeductionTax;

		[DataMember]
		public decimal? DeclaredDeductionTax 
		{	get{ return _DeclaredDeductionTax;}
			set{ _DeclaredDeductionTax = value;
				RaisePropertyChanged("DeclaredDeductionTax");}
		}
		#endregion

	}
}
