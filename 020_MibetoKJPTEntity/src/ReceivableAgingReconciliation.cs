using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类ReceivableAgingReconciliation 。</summary>
    [DataContract]
    public class ReceivableAgingReconciliation : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// The row holds the period-end and year-opening book balances of one report item.
        /// </summary>
        private string _Summary;
        private string _ItemCode;
        private short? _ItemSequence;
        private string _ReportItemCode;
        private string _ReportItemName;
        private decimal? _PeriodEndBalance;
        /// <summary>
        /// Both balances are nullable and stored independently, with nothing computed between them.
        /// </summary>
        private decimal? _OpeningBalance;

      
		/// <summary>
		/// The serialized member name follows the property name.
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
                // The string literal must match the property name for binding.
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
                // The field is set before notification, so listeners see the new value.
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
                // A null opening balance is preserved as null.
                _OpeningBalance=value;
                RaisePropertyChanged("OpeningBalance");
            }
        }

        #endregion
        #endregion
    }
}
