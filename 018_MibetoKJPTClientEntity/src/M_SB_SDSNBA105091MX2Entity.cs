using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
        /// <summary>
        /// M_SB_SDSNBA105091MX2 实体
        /// </summary>
		[DataContract]
        public class M_SB_SDSNBA105091MX2Entity : BaseEntity 
        {

        #region 类本身的字段
		/// <summary>
		/// CZSR, PCSR and JSJC are stored as text. None is
		/// parsed, and no figure is derived from another.
		/// </summary>
		private string _CZSR;
		private string _HC;
		/// <summary>
		/// ID is nullable, and a record without one is still valid to serialize.
		/// </summary>
		private Nullable<Int32> _ID;
		private string _JSJC;
		/// <summary>
		/// NSTZJE is not computed from the income or deduction fields. Changing those leaves it as
		/// it was.
		/// </summary>
		private string _NSTZJE;
		private string _PCSR;
		private string _SSJE;
		private string _XM;
		private string _ZZJE;
		private string _ZJ;
        #endregion
        #region 构造函数
        /// <summary>
        /// M_SB_SDSNBA105091MX2 构造函数
        /// </summary>
        public M_SB_SDSNBA105091MX2Entity()
        {
        }
        #endregion

                /// <summary>
		/// 处置收入
		/// </summary>
		[DataMember]
		public string CZSR
		{
			get
			{
				return _CZSR;
			}
			// The setter notifies on every assignment without checking equality. Repeated
			// identical writes still refresh bindings.
			set
			{
				_CZSR = value;
				RaisePropertyChanged(()=>CZSR);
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
		/// 减少扣除额
		/// </summary>
		[DataMember]
		public string JSJC
		{
			get
			{
				return _JSJC;
			}
			set
			{
				_JSJC = value;
				RaisePropertyChanged(()=>JSJC);
			}
		}
				/// <summary>
		/// 纳税调整金额
		/// </summary>
		[DataMember]
		public string NSTZJE
		{
			get
			{
				return _NSTZJE;
			}
			set
			{
				_NSTZJE = value;
				RaisePropertyChanged(()=>NSTZJE);
			}
		}
				/// <summary>
		/// 分配收入
		/// </summary>
		[DataMember]
		public string PCSR
		{
			get
			{
				return _PCSR;
			}
			set
			{
				_PCSR = value;
				RaisePropertyChanged(()=>PCSR);
			}
		}
				/// <summary>
		/// 所得税金额
		/// </summary>
		[DataMember]
		public string SSJE
		{
			get
			{
				return _SSJE;
			}
			set
			{
				_SSJE = value;
				RaisePropertyChanged(()=>SSJE);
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
		/// 增值税金额
		/// </summary>
		[DataMember]
		public string ZZJE
		{
			get
			{
				return _ZZJE;
			}
			set
			{
				_ZZJE = value;
				RaisePropertyChanged(()=>ZZJE);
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
