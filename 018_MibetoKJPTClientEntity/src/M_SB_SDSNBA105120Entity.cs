using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
        /// <summary>
        /// M_SB_SDSNBA105120 实体
        /// </summary>
		[DataContract]
        public class M_SB_SDSNBA105120Entity : BaseEntity 
        {

        #region 类本身的字段
		private string _HC;
		/// <summary>
		/// ID may be null. Nothing in this type assigns it.
		/// </summary>
		private Nullable<Int32> _ID;
		/// <summary>
		/// NSTZJE, SSJE and ZZJE are separate strings. No relationship between them is enforced
		/// here.
		/// </summary>
		private string _NSTZJE;
		private string _SSJE;
		private string _XM;
		private string _ZZJE;
		private string _ZJ;
        #endregion
        #region 构造函数
        /// <summary>
        /// M_SB_SDSNBA105120 构造函数
        /// </summary>
        public M_SB_SDSNBA105120Entity()
        {
        }
        #endregion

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
		/// 纳税调整金额
		/// </summary>
		[DataMember]
		public string NSTZJE
		{
			get
			{
				return _NSTZJE;
			}
			// The setter notifies on every assignment without comparing values.
			set
			{
				_NSTZJE = value;
				RaisePropertyChanged(()=>NSTZJE);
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
