using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类EquityChangeSchedule 。</summary>
    [DataContract]
    public class EquityChangeSchedule : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// Each record holds two report items, each with a single amount, rather than the year-pair
        /// layout used by the profit appropriation schedule.
        /// </summary>
        private string _Summary;
        private string _ItemCode;
        private short? _ItemSequence;
        private string _ReportItemCode1;
        private string _ReportItemName1;
        private decimal? _Amount1;
        private string _ReportItemCode2;
        private string _ReportItemName2;
        /// <summary>
        /// Null here means no amount was entered for the right-hand item. It does not mean zero.
        /// </summary>
        private decimal? _Amount2;

      
		/// <summary>
		/// The contract member name comes from the property name, so keep names stable for clients
		/// that deserialize these records.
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
                // The notification name must equal the property name. A typo breaks binding
                // silently, with no compile-time error.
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
        /// 项目编码
        /// </summary>
		[DataMember]
        public string ReportItemCode1
        {
            get
            {
                return _ReportItemCode1;
            }
            set
            {
                _ReportItemCode1=value;
                RaisePropertyChanged("ReportItemCode1");
            }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
		[DataMember]
        public string ReportItemName1
        {
            get
            {
                return _ReportItemName1;
            }
            set
            {
                _ReportItemName1=value;
                RaisePropertyChanged("ReportItemName1");
            }
        }
        /// <summary>
        /// 金额
        /// </summary>
		[DataMember]
        public decimal? Amount1
        {
            get
            {
                return _Amount1;
            }
            set
            {
                // Assigning before raising the notification guarantees that listeners read the
                // updated amount.
                _Amount1=value;
                RaisePropertyChanged("Amount1");
            }
        }
        /// <summary>
        /// 本报项目编码2
        /// </summary>
		[DataMember]
        public string ReportItemCode2
        {
            get
            {
                return _ReportItemCode2;
            }
            set
            {
                // The field is written unconditionally and then announced, so setting the same
                // code again still notifies bound views.
                _ReportItemCode2=value;
                RaisePropertyChanged("ReportItemCode2");
            }
        }
        /// <summary>
        /// 本报项目名称2
        /// </summary>
		[DataMember]
        public string ReportItemName2
        {
            get
            {
                return _ReportItemName2;
            }
            set
            {
                _ReportItemName2=value;
                RaisePropertyChanged("ReportItemName2");
            }
        }
        /// <summary>
        /// 金额
        /// </summary>
		[DataMember]
        public decimal? Amount2
        {
            get
            {
                return _Amount2;
            }
            set
            {
                _Amount2=value;
                RaisePropertyChanged("Amount2");
            }
        }

        #endregion
        #endregion
    }
}
