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
		private string _BNSJMBDYQNDKSE;
		private string _DNKMBDKSE;
		private string _HBFLZRKMBDKSE;
		private string _HC;
		/// <summary>
		/// HJ is stored, not summed. It does not follow changes to the year columns or the
		/// deductible amounts.
		/// </summary>
		private string _HJ;
		/// <summary>
		/// ID is nullable, and a record without one still serializes.
		/// </summary>
		private Nullable<Int32> _ID;
		/// <summary>
		/// KJZYHNDMBDKSE is not derived from the income, loss or deduction fields.
		/// It must be set together with them.
		/// </summary>
		private string _KJZYHNDMBDKSE;
		/// <summary>
		/// ND is held as a string, so no date or range validation happens here.
		/// </summary>
		private string _ND;
		private string _NSTZHSD;
		/// <summary>
		/// The prior-year columns mix abbreviated names (QYIND, QERND, QSIND) with one spelled out
		/// (QSANND). Each is matched by its own name in serialization and bindings.
		/// </summary>
		private string _QERND;
		private string _QSANND;
		private string _QSIND;
		private string _QYIND;
		private string _XM;
		private string _ZJ;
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
		public string BNSJMBDYQNDKSE
		{
			get
			{
				return _BNSJMBDYQNDKSE;
			}
			set
			{
				_BNSJMBDYQNDKSE = value;
				RaisePropertyChanged(()=>BNSJMBDYQNDKSE);
			}
		}
				/// <summary>
		/// 当年可弥补的亏损额
		/// </summary>
		[DataMember]
		public string DNKMBDKSE
		{
			get
			{
				return _DNKMBDKSE;
			}
			set
			{
				_DNKMBDKSE = value;
				RaisePropertyChanged(()=>DNKMBDKSE);
			}
		}
				/// <summary>
		/// 合并分立转入可弥补的亏损额
		/// </summary>
		[DataMember]
		public string HBFLZRKMBDKSE
		{
			get
			{
				return _HBFLZRKMBDKSE;
			}
			set
			{
				_HBFLZRKMBDKSE = value;
				RaisePropertyChanged(()=>HBFLZRKMBDKSE);
			}
		}
				/// <summary>
		/// 行次
		/// </summary>
		[DataMember]
		public string HC
		{
			get
			{
				return _HC;
			}
			set
			{
				_HC = value;
				RaisePropertyChanged(()=>HC);
			}
		}
				/// <summary>
		/// 合计
		/// </summary>
		[DataMember]
		public string HJ
		{
			get
			{
				return _HJ;
			}
			// Setting HJ raises a notification but triggers no recalculation elsewhere in this
			// type.
			set
			{
				_HJ = value;
				RaisePropertyChanged(()=>HJ);
			}
		}
				/// <summary>
		/// ID
		/// </summary>
		[DataMember]
		public Nullable<Int32> ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
				RaisePropertyChanged(()=>ID);
			}
		}
				/// <summary>
		/// 可结转以后年度弥补的亏损额
		/// </summary>
		[DataMember]
		public string KJZYHNDMBDKSE
		{
			get
			{
				return _KJZYHNDMBDKSE;
			}
			set
			{
				_KJZYHNDMBDKSE = value;
				RaisePropertyChanged(()=>KJZYHNDMBDKSE);
			}
		}
				/// <summary>
		/// 年度
		/// </summary>
		[DataMember]
		public string ND
		{
			get
			{
				return _ND;
			}
			set
			{
				_ND = value;
				RaisePropertyChanged(()=>ND);
			}
		}
				/// <summary>
		/// 纳税调整后所得
		/// </summary>
		[DataMember]
		public string NSTZHSD
		{
			get
			{
				return _NSTZHSD;
			}
			set
			{
				_NSTZHSD = value;
				RaisePropertyChanged(()=>NSTZHSD);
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
		public string QSANND
		{
			get
			{
				return _QSANND;
			}
			set
			{
				_QSANND = value;
				RaisePropertyChanged(()=>QSANND);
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
		public string XM
		{
			get
			{
				return _XM;
			}
			set
			{
				_XM = value;
				RaisePropertyChanged(()=>XM);
			}
		}
				/// <summary>
		/// 备注
		/// </summary>
		[DataMember]
		public string ZJ
		{
			get
			{
				return _ZJ;
			}
			set
			{
				_ZJ = value;
				RaisePropertyChanged(()=>ZJ);
			}
		}
        	}
}
