using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Row of cumulative declared amounts; the class name differs from the file name, and the
    /// serialized contract name follows the class.
    /// </summary>
    [DataContract]
    public   class VatCumulativeDeclarationEntity:BaseEntity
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
        /// A separate member from ReportItemName; both are serialized and each raises its own
        /// change notice.
        /// </summary>
        string _ItemName;

        [DataMember]
        public string ItemName
        {
            get { return _ItemName; }
            set
            {
                _ItemName = value;
                RaisePropertyChanged("ItemName");
            }
        }
        #endregion


		#region
		decimal? _CurrentDeclaredAmount;

		[DataMember]
		public decimal? CurrentDeclaredAmount 
		{	get{ return _CurrentDeclaredAmount;}
			set{ _CurrentDeclaredAmount = value;
				RaisePropertyChanged("CurrentDeclaredAmount");}
		}
		#endregion

		#region
		/// <summary>
		/// Stored independently of the current amount; nothing here adds the current amount into
		/// the year-to-date total.
		/// </summary>
		decimal? _YearToDateDeclared;

		[DataMember]
		public decimal? YearToDateDeclared 
		{	get{ return _YearToDateDeclared;}
			set{ _YearToDateDeclared = value;
				RaisePropertyChanged("YearToDateDeclared");}
		}
		#endregion

	}
}
