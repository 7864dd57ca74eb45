using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类ProfitDistributionTable 。</summary>
    [DataContract]
    public class ProfitDistributionTable : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// The row holds the current-year amount and the prior amount, SNJE, for one report item.
        /// </summary>
        private string _Summary;
        private string _ItemCode;
        private short? _ItemSequence;
        private string _ReportItemCode;
        private string _ReportItemName;
        private decimal? _CurrentYearAmount;
        /// <summary>
        /// SNJE also serializes under the name SNJE, so renaming it changes the contract.
        /// </summary>
        private decimal? _SNJE;

      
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
                // The literal must match the property name exactly.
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
        /// 本年金额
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
                // This is independent of SNJE, and neither is derived from the other.
                _CurrentYearAmount=value;
                RaisePropertyChanged("CurrentYearAmount");
            }
        }
        /// <summary>
        /// 上年金额
        /// </summary>
		[DataMember]
        public decimal? SNJE
        {
            get
            {
                return _SNJE;
            }
            set
            {
                // Null is kept distinct from 0.
                _SNJE=value;
                // The notification name must stay "SNJE" for as long as the property keeps that
                // name.
                RaisePropertyChanged("SNJE");
            }
        }

        #endregion
        #endregion
    }
}
