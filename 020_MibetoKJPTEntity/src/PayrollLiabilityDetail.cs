using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类PayrollLiabilityDetail 。</summary>
    [DataContract]
    public class PayrollLiabilityDetail : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// The row holds the year-opening and period-end book balances of one report item.
        /// </summary>
        private string _Summary;
        private string _ItemCode;
        private short? _ItemSequence;
        private string _ReportItemCode;
        private string _ReportItemName;
        private decimal? _PeriodEndBalance;
        /// <summary>
        /// The opening balance is stored independently. Any movement is derived outside this class.
        /// </summary>
        private decimal? _OpeningBalance;

      
		/// <summary>
		/// Contract member names come from the property names, so keep them stable.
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
                // The string must match the property name.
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
        /// 期末账面余额
        /// </summary>
		[DataMember]
        public decimal? PeriodEndBalance
        {
            get
            {
                return _PeriodEndBalance;
            }
            set
            {
                // A null balance stays null and is not defaulted to 0.
                _PeriodEndBalance=value;
                RaisePropertyChanged("PeriodEndBalance");
            }
        }
        /// <summary>
        /// 年初账面余额
        /// </summary>
		[DataMember]
        public decimal? OpeningBalance
        {
            get
            {
                return _OpeningBalance;
            }
            set
            {
                // Assigned before notifying, so handlers read the new opening balance.
                _OpeningBalance=value;
                RaisePropertyChanged("OpeningBalance");
            }
        }

        #endregion
        #endregion
    }
}
