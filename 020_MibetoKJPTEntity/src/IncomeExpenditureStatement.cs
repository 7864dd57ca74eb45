using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类IncomeExpenditureStatement 。</summary>
    [DataContract]
    public class IncomeExpenditureStatement : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// Each row holds one item name with prior-year and current-year amounts and no separate
        /// report item code.
        /// </summary>
        private string _Summary;
        private string _ItemCode;
        private short? _ItemSequence;
        private string _ItemName1;
        private decimal? _PriorYearAmount;
        /// <summary>
        /// Both year amounts are nullable and independent. Any year-on-year change is derived
        /// elsewhere.
        /// </summary>
        private decimal? _CurrentYearAmount;

      
		/// <summary>
		/// The member name on the wire is the property name.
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
                // The string must match the property name for bound views to refresh.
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
        /// 项目
        /// </summary>
		[DataMember]
        public string ItemName1
        {
            get
            {
                return _ItemName1;
            }
            set
            {
                _ItemName1=value;
                RaisePropertyChanged("ItemName1");
            }
        }
        /// <summary>
        /// 上年数
        /// </summary>
		[DataMember]
        public decimal? PriorYearAmount
        {
            get
            {
                return _PriorYearAmount;
            }
            set
            {
                // A null prior-year amount stays null, not 0.
                _PriorYearAmount=value;
                RaisePropertyChanged("PriorYearAmount");
            }
        }
        /// <summary>
        /// 本年数
        /// </summary>
		[DataMember]
        public decimal? CurrentYearAmount
        {
            get
            {
                return _CurrentYearAmount;
            }
            set
            {
                // Assigned before notification, so handlers read the new value.
                _CurrentYearAmount=value;
                RaisePropertyChanged("CurrentYearAmount");
            }
        }

        #endregion
        #endregion
    }
}
