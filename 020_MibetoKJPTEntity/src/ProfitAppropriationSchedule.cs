using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类ProfitAppropriationSchedule 。</summary>
    [DataContract]
    public class ProfitAppropriationSchedule : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// Paired-column layout: fields ending in 1 describe the left-hand item of a report row and
        /// fields ending in 2 the right-hand item, so one record carries two items side by side.
        /// </summary>
        private string _Summary;
        private string _ItemCode;
        /// <summary>
        /// Nullable so that an unset sequence stays null instead of becoming 0. A short holds
        /// -32768 to 32767.
        /// </summary>
        private short? _ItemSequence;
        private string _ReportItemCode1;
        private string _ReportItemName1;
        /// <summary>
        /// Amounts are nullable decimals, so an empty cell (null) stays distinct from a reported
        /// zero. Any summing code has to decide how to treat null.
        /// </summary>
        private decimal? _PriorYearAmount1;
        private decimal? _CurrentYearAmount1;
        private string _ReportItemCode2;
        private string _ReportItemName2;
        private decimal? _PriorYearAmount2;
        private decimal? _CurrentYearAmount2;

      
		/// <summary>
		/// Without an explicit Name, the data contract member name is the property name. Renaming a
		/// property therefore changes what is sent over the wire.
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
                // The field is assigned before the notification, so handlers that read the
                // property see the new value.
                _Summary=value;
                // The string has to match the property name exactly, or bound views will not
                // refresh. The call is made on every set, even when the value is unchanged.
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
        /// 本报项目名称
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
        /// 上年数
        /// </summary>
		[DataMember]
        public decimal? PriorYearAmount1
        {
            get
            {
                return _PriorYearAmount1;
            }
            set
            {
                // A prior-year value of null and one of 0 are kept apart. For example, a blank
                // line stays null while a line with no activity is 0.
                _PriorYearAmount1=value;
                RaisePropertyChanged("PriorYearAmount1");
            }
        }
        /// <summary>
        /// 本年数
        /// </summary>
		[DataMember]
        public decimal? CurrentYearAmount1
        {
            get
            {
                return _CurrentYearAmount1;
            }
            set
            {
                // Current-year and prior-year values for the left-hand item are stored
                // independently. Nothing in this class derives one from the other.
                _CurrentYearAmount1=value;
                RaisePropertyChanged("CurrentYearAmount1");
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
                // The right-hand item is independent of the left-hand item. Setting one pair never
                // clears or copies the other.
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
        /// 上年数
        /// </summary>
		[DataMember]
        public decimal? PriorYearAmount2
        {
            get
            {
                return _PriorYearAmount2;
            }
            set
            {
                _PriorYearAmount2=value;
                RaisePropertyChanged("PriorYearAmount2");
            }
        }
        /// <summary>
        /// 本年数
        /// </summary>
		[DataMember]
        public decimal? CurrentYearAmount2
        {
            get
            {
                return _CurrentYearAmount2;
            }
            set
            {
                _CurrentYearAmount2=value;
                RaisePropertyChanged("CurrentYearAmount2");
            }
        }

        #endregion
        #endregion
    }
}
