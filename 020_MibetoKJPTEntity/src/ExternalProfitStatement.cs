using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类ExternalProfitStatement 。</summary>
    [DataContract]
    public class ExternalProfitStatement : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// This has the same fields as InternalProfitStatement: monthly and year-to-date amounts
        /// per report item.
        /// </summary>
        private string _Summary;
        private string _ItemCode;
        private short? _ItemSequence;
        private string _ReportItemCode;
        private string _ReportItemName;
        private decimal? _CumulativeCurrentYearAmount;
        /// <summary>
        /// Stored independently of the cumulative amount. Neither is derived from the other.
        /// </summary>
        private decimal? _CurrentMonthAmount;

      
		/// <summary>
		/// Renaming changes the serialized member name.
		/// </summary>
		[DataMember]
        public string Summary
        {
            get
            {
                return _Summary;
            }
            set
            {
                _Summary=value;
                // The notification string must equal the property name.
                RaisePropertyChanged("Summary");
            }
        }
		[DataMember]
        public string ItemCode
        {
            get
            {
                return _ItemCode;
            }
            set
            {
                _ItemCode=value;
                RaisePropertyChanged("ItemCode");
            }
        }
		[DataMember]
        public short? ItemSequence
        {
            get
            {
                return _ItemSequence;
            }
            set
            {
                _ItemSequence=value;
                RaisePropertyChanged("ItemSequence");
            }
        }
        /// <summary>
        /// 本报项目编码
        /// </summary>
		[DataMember]
        public string ReportItemCode
        {
            get
            {
                return _ReportItemCode;
            }
            set
            {
                _ReportItemCode=value;
                RaisePropertyChanged("ReportItemCode");
            }
        }
        /// <summary>
        /// 本报项目名称
        /// </summary>
		[DataMember]
        public string ReportItemName
        {
            get
            {
                return _ReportItemName;
            }
            set
            {
                _ReportItemName=value;
                RaisePropertyChanged("ReportItemName");
            }
        }
        /// <summary>
        /// 本年累计金额
        /// </summary>
		[DataMember]
        public decimal? CumulativeCurrentYearAmount
        {
            get
            {
                return _CumulativeCurrentYearAmount;
            }
            set
            {
                // This keeps the given value with no check against monthly amounts.
                _CumulativeCurrentYearAmount=value;
                RaisePropertyChanged("CumulativeCurrentYearAmount");
            }
        }
        /// <summary>
        /// 本月金额
        /// </summary>
		[DataMember]
        public decimal? CurrentMonthAmount
        {
            get
            {
                return _CurrentMonthAmount;
            }
            set
            {
                // Null is kept distinct from a zero month.
                _CurrentMonthAmount=value;
                RaisePropertyChanged("CurrentMonthAmount");
            }
        }

        #endregion
        #endregion
    }
}
