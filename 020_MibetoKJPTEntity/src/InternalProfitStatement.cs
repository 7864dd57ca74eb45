using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类InternalProfitStatement 。</summary>
    [DataContract]
    public class InternalProfitStatement : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// The row holds the current-month and year-to-date amounts of one report item.
        /// </summary>
        private string _Summary;
        private string _ItemCode;
        private short? _ItemSequence;
        private string _ReportItemCode;
        private string _ReportItemName;
        private decimal? _CumulativeCurrentYearAmount;
        /// <summary>
        /// The monthly amount is not added into the cumulative amount here. Keeping them consistent
        /// is left to the caller.
        /// </summary>
        private decimal? _CurrentMonthAmount;

      
		/// <summary>
		/// The property name is the contract member name, so keep it stable.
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
                // The literal must match the property name.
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
                // This is stored as given, not recomputed from monthly amounts.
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
                // Setting the monthly amount does not change CumulativeCurrentYearAmount.
                _CurrentMonthAmount=value;
                RaisePropertyChanged("CurrentMonthAmount");
            }
        }

        #endregion
        #endregion
    }
}
