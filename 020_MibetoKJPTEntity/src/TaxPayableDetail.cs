using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类TaxPayableDetail 。</summary>
    [DataContract]
    public class TaxPayableDetail : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// The row holds the beginning and ending book balances of one report item.
        /// </summary>
        private string _Summary;
        private string _ItemCode;
        private short? _ItemSequence;
        private string _ReportItemCode;
        private string _ReportItemName;
        private decimal? _EndingBalance;
        /// <summary>
        /// Stored as given. The change between the two balances is not computed here.
        /// </summary>
        private decimal? _BeginningBalance;

      
		/// <summary>
		/// Renaming a property changes its serialized member name.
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
                // The notification name must match the property name exactly.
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
        public decimal? EndingBalance
        {
            get
            {
                return _EndingBalance;
            }
            set
            {
                // Null means not entered, which is not the same as zero.
                _EndingBalance=value;
                RaisePropertyChanged("EndingBalance");
            }
        }
        /// <summary>
        /// 期初账面余额
        /// </summary>
		[DataMember]
        public decimal? BeginningBalance
        {
            get
            {
                return _BeginningBalance;
            }
            set
            {
                // This is independent of EndingBalance. Setting one never touches the other.
                _BeginningBalance=value;
                RaisePropertyChanged("BeginningBalance");
            }
        }

        #endregion
        #endregion
    }
}
