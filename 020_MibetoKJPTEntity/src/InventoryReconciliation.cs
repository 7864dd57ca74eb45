using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类InventoryReconciliation 。</summary>
    [DataContract]
    public class InventoryReconciliation : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// The row compares book balance with market price for one report item.
        /// </summary>
        private string _Summary;
        private string _ItemCode;
        private short? _ItemSequence;
        private string _ReportItemCode;
        private string _ReportItemName;
        private decimal? _PeriodEndBalance;
        private decimal? _PeriodEndAmount;
        /// <summary>
        /// The difference is stored, not computed. Setting either balance does not update it, so
        /// for a balance of 100 and a price of 80 the caller must set the difference to 20 itself.
        /// </summary>
        private decimal? _PeriodEndBalanceDifference;

      
		/// <summary>
		/// The member name on the wire is the property name. Keep it stable.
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
                // The string must match the property name for binding to refresh.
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
                // Changing this does not recompute PeriodEndBalanceDifference, and no notification
                // is raised for the difference.
                _PeriodEndBalance=value;
                RaisePropertyChanged("PeriodEndBalance");
            }
        }
        /// <summary>
        /// 期末市价
        /// </summary>
		[DataMember]
        public decimal? PeriodEndAmount
        {
            get
            {
                return _PeriodEndAmount;
            }
            set
            {
                // This is independent of PeriodEndBalance. Either may be null on its own.
                _PeriodEndAmount=value;
                RaisePropertyChanged("PeriodEndAmount");
            }
        }
        /// <summary>
        /// 期末账面余额与期末市价的差额
        /// </summary>
		[DataMember]
        public decimal? PeriodEndBalanceDifference
        {
            get
            {
                return _PeriodEndBalanceDifference;
            }
            set
            {
                // This keeps whatever value it is given, even one inconsistent with the two
                // amounts above.
                _PeriodEndBalanceDifference=value;
                RaisePropertyChanged("PeriodEndBalanceDifference");
            }
        }

        #endregion
        #endregion
    }
}
