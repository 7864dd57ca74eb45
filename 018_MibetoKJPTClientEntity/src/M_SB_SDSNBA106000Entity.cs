using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
        /// <summary>
        /// M_SB_SDSNBA106000 实体
        /// </summary>
		[DataContract]
        public class M_SB_SDSNBA106000Entity : BaseEntity 
        {

        #region 类本身的字段
		private string _CurrentYearPriorLossDeductible;
		private string _CurrentPeriodDeductibleAmount;
		private string _TransferredDeductibleAmount;
		private string _LineNumber;
		/// <summary>
		/// Total is stored, not summed. It does not follow changes to the year columns or the
		/// deductible amounts.
		/// </summary>
		private string _Total;
		/// <summary>
		/// Id is nullable, and a record without one still serializes.
		/// </summary>
		private Nullable<Int32> _Id;
		/// <summary>
		/// CarryForwardDeductibleAmount is not derived from the income, loss or deduction fields.
		/// It must be set together with them.
		/// </summary>
		private string _CarryForwardDeductibleAmount;
		/// <summary>
		/// Year is held as a string, so no date or range validation happens here.
		/// </summary>
		private string _Year;
		private string _AdjustedTaxableIncome;
		/// <summary>
		/// The prior-year columns mix abbreviated names (QYIND, QERND, QSIND) with one spelled out
		/// (ThirdPriorYearAmount). Each is matched by its own name in serialization and bindings.
		/// </summary>
		private string _QERND;
		private string _ThirdPriorYearAmount;
		private string _QSIND;
		private string _QYIND;
		private string _ItemName;
		private string _Remark;
        #endregion
        #region 构造函数
        /// <summary>
        /// M_SB_SDSNBA106000 构造函数
        /// </summary>
        public M_SB_SDSNBA106000Entity()
        {
        }
        #endregion

                /// <summary>
		/// 本年实际弥补的以前年度亏损额
		/// </summary>
		[DataMember]
		public string CurrentYearPriorLossDeductible
		{
			get
			{
				return _CurrentYearPriorLossDeductible;
			}
			set
			{
				_CurrentYearPriorLossDeductible = value;
				RaisePropertyChanged(()=>CurrentYearPriorLossDeductible);
			}
		}
				/// <summary>
		/// 当年可弥补的亏损额
		/// </summary>
		[DataMember]
		public string CurrentPeriodDeductibleAmount
		{
			get
			{
				return _CurrentPeriodDeductibleAmount;
			}
			set
			{
				_CurrentPeriodDeductibleAmount = value;
				RaisePropertyChanged(()=>CurrentPeriodDeductibleAmount);
			}
		}
				/// <summary>
		/// 合并分立转入可弥补的亏损额
		/// </summary>
		[DataMember]
		public string TransferredDeductibleAmount
		{
			get
			{
				return _TransferredDeductibleAmount;
			}
			set
			{
				_TransferredDeductibleAmount = value;
				RaisePropertyChanged(()=>TransferredDeductibleAmount);
			}
		}
				/// <summary>
		/// 行次
		/// </summary>
		[DataMember]
		public string LineNumber
		{
			get
			{
				return _LineNumber;
			}
			set
			{
				_LineNumber = value;
				RaisePropertyChanged(()=>LineNumber);
			}
		}
				/// <summary>
		/// 合计
		/// </summary>
		[DataMember]
		public string Total
		{
			get
			{
				return _Total;
			}
			// Setting Total raises a notification but triggers no recalculation elsewhere in this
			// type.
			set
			{
				_Total = value;
				RaisePropertyChanged(()=>Total);
			}
		}
				/// <summary>
		/// ID
		/// </summary>
		[DataMember]
		public Nullable<Int32> Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
				RaisePropertyChanged(()=>Id);
			}
		}
				/// <summary>
		/// 可结转以后年度弥补的亏损额
		/// </summary>
		[DataMember]
		public string CarryForwardDeductibleAmount
		{
			get
			{
				return _CarryForwardDeductibleAmount;
			}
			set
			{
				_CarryForwardDeductibleAmount = value;
				RaisePropertyChanged(()=>CarryForwardDeductibleAmount);
			}
		}
				/// <summary>
		/// 年度
		/// </summary>
		[DataMember]
		public string Year
		{
			get
			{
				return _Year;
			}
			set
			{
				_Year = value;
				RaisePropertyChanged(()=>Year);
			}
		}
				/// <summary>
		/// 纳税调整后所得
		/// </summary>
		[DataMember]
		public string AdjustedTaxableIncome
		{
			get
			{
				return _AdjustedTaxableIncome;
			}
			set
			{
				_AdjustedTaxableIncome = value;
				RaisePropertyChanged(()=>AdjustedTaxableIncome);
			}
		}
				/// <summary>
		/// 前二年度
		/// </summary>
		[DataMember]
		public string QERND
		{
			get
			{
				return _QERND;
			}
			set
			{
				_QERND = value;
				RaisePropertyChanged(()=>QERND);
			}
		}
				/// <summary>
		/// 前三年度
		/// </summary>
		[DataMember]
		public string ThirdPriorYearAmount
		{
			get
			{
				return _ThirdPriorYearAmount;
			}
			set
			{
				_ThirdPriorYearAmount = value;
				RaisePropertyChanged(()=>ThirdPriorYearAmount);
			}
		}
				/// <summary>
		/// 前四年度
		/// </summary>
		[DataMember]
		public string QSIND
		{
			get
			{
				return _QSIND;
			}
			set
			{
				_QSIND = value;
				RaisePropertyChanged(()=>QSIND);
			}
		}
				/// <summary>
		/// 前一年度
		/// </summary>
		[DataMember]
		public string QYIND
		{
			get
			{
				return _QYIND;
			}
			set
			{
				_QYIND = value;
				RaisePropertyChanged(()=>QYIND);
			}
		}
				/// <summary>
		/// 项目
		/// </summary>
		[DataMember]
		public string ItemName
		{
			get
			{
				return _ItemName;
			}
			set
			{
				_ItemName = value;
				RaisePropertyChanged(()=>ItemName);
			}
		}
				/// <summary>
		/// 备注
		/// </summary>
		[DataMember]
		public string Remark
		{
			get
			{
				return _Remark;
			}
			set
			{
				_Remark = value;
				RaisePropertyChanged(()=>Remark);
			}
		}
        	}
}
