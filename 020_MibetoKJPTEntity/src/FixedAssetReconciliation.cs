using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类FixedAssetReconciliation 。</summary>
    [DataContract]
    public class FixedAssetReconciliation : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// The row holds cost, accumulated depreciation and net value for one report item.
        /// </summary>
        private string _Summary;
        private string _ItemCode;
        private short? _ItemSequence;
        private string _ReportItemCode;
        private string _ReportItemName;
        private decimal? _AccruedAmount;
        private decimal? _AccumulatedDepreciation;
        /// <summary>
        /// The net value is stored, not derived. For a cost of 1000 and depreciation of 300, 700
        /// appears only if the caller sets it.
        /// </summary>
        private decimal? _PeriodEndNetValue;

      
		/// <summary>
		/// Property names double as data contract member names. Keep them stable.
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
                // The string must equal the property name for bound views to refresh.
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
        /// 原价
        /// </summary>
		[DataMember]
        public decimal? AccruedAmount
        {
            get
            {
                return _AccruedAmount;
            }
            set
            {
                // Changing this does not update PeriodEndNetValue.
                _AccruedAmount=value;
                RaisePropertyChanged("AccruedAmount");
            }
        }
        /// <summary>
        /// 累计折旧（累计摊销）
        /// </summary>
		[DataMember]
        public decimal? AccumulatedDepreciation
        {
            get
            {
                return _AccumulatedDepreciation;
            }
            set
            {
                // Null means no value was entered, which differs from zero depreciation.
                _AccumulatedDepreciation=value;
                RaisePropertyChanged("AccumulatedDepreciation");
            }
        }
        /// <summary>
        /// 期末账面价值
        /// </summary>
		[DataMember]
        public decimal? PeriodEndNetValue
        {
            get
            {
                return _PeriodEndNetValue;
            }
            set
            {
                // This keeps the given value even when it disagrees with cost minus depreciation.
                _PeriodEndNetValue=value;
                RaisePropertyChanged("PeriodEndNetValue");
            }
        }

        #endregion
        #endregion
    }
}
