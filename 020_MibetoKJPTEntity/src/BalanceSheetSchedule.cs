using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类BalanceSheetSchedule 。</summary>
    [DataContract]
    public class BalanceSheetSchedule : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// Each row carries two balance-sheet items, each with an opening and a closing balance.
        /// </summary>
        private string _Summary;
        private string _ItemCode;
        /// <summary>
        /// Null means the row has no sequence. A short limits the sequence to 32767.
        /// </summary>
        private short? _ItemSequence;
        private string _ReportItemCode1;
        private string _ReportItemName1;
        /// <summary>
        /// Opening and closing balances are stored as entered. No total or movement is computed
        /// here, so closing minus opening has to be derived by the caller.
        /// </summary>
        private decimal? _OpeningBalance1;
        private decimal? _ClosingBalance1;
        private string _ReportItemCode2;
        private string _ReportItemName2;
        private decimal? _OpeningBalance2;
        private decimal? _ClosingBalance2;

      
		/// <summary>
		/// Changing a property name alters the serialized member name and breaks existing contract
		/// consumers.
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
                // The literal must stay in step with the property name when renaming.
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
        /// 年初数
        /// </summary>
		[DataMember]
        public decimal? OpeningBalance1
        {
            get
            {
                return _OpeningBalance1;
            }
            set
            {
                // A null opening balance stays null. It is not converted to 0, so consumers need
                // to handle the missing case.
                _OpeningBalance1=value;
                RaisePropertyChanged("OpeningBalance1");
            }
        }
        /// <summary>
        /// 年末数
        /// </summary>
		[DataMember]
        public decimal? ClosingBalance1
        {
            get
            {
                return _ClosingBalance1;
            }
            set
            {
                // The notification fires after the field changes, so a bound total recalculated in
                // a handler sees this value.
                _ClosingBalance1=value;
                RaisePropertyChanged("ClosingBalance1");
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
        /// 年初数
        /// </summary>
		[DataMember]
        public decimal? OpeningBalance2
        {
            get
            {
                return _OpeningBalance2;
            }
            set
            {
                // The right-hand item's balances are kept independently of the left-hand ones.
                _OpeningBalance2=value;
                RaisePropertyChanged("OpeningBalance2");
            }
        }
        /// <summary>
        /// 年末数
        /// </summary>
		[DataMember]
        public decimal? ClosingBalance2
        {
            get
            {
                return _ClosingBalance2;
            }
            set
            {
                _ClosingBalance2=value;
                RaisePropertyChanged("ClosingBalance2");
            }
        }

        #endregion
        #endregion
    }
}
