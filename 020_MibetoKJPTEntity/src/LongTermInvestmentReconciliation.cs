using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类LongTermInvestmentReconciliation 。</summary>
    [DataContract]
    public class LongTermInvestmentReconciliation : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// This has the same layout as the inventory reconciliation: book balance, market price and
        /// their stored difference.
        /// </summary>
        private string _Summary;
        private string _ItemCode;
        private short? _ItemSequence;
        private string _ReportItemCode;
        private string _ReportItemName;
        private decimal? _PeriodEndBalance;
        private decimal? _PeriodEndAmount;
        /// <summary>
        /// Stored rather than derived. For a balance of 500 and a price of 450, the difference is
        /// 50 only if the caller sets it.
        /// </summary>
        private decimal? _PeriodEndBalanceDifference;

      
		/// <summary>
		/// The serialized member name follows the property name, so renaming breaks contract
		/// compatibility.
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
                // The notification name must match the property exactly.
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
                // Setting the balance leaves the stored difference untouched, so keep them
                // consistent outside this class.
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
                // Null is preserved. It is not treated as 0.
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
                // This is assigned as given and not checked against the balance or the price.
                _PeriodEndBalanceDifference=value;
                RaisePropertyChanged("PeriodEndBalanceDifference");
            }
        }

        #endregion
        #endregion
    }
}
