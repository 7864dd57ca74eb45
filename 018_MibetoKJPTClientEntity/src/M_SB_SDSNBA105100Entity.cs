/*
 * Holds one row of a tax-return table as plain text columns for data-contract serialization and
 * change notification through the inherited RaisePropertyChanged. Every public property keeps its
 * own private field and is marked DataMember, so its name is its serialized name. The adjustment,
 * declared and added amounts each come in two columns, one per treatment suffix. Nothing here
 * parses, validates or derives any value.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
        /// <summary>
        /// M_SB_SDSNBA105100 实体
        /// </summary>
		[DataContract]
        public class M_SB_SDSNBA105100Entity : BaseEntity 
        {

        #region 类本身的字段
		private string _HC;
		/// <summary>
		/// ID may be null. Nothing in this type assigns it.
		/// </summary>
		private Nullable<Int32> _ID;
		/// <summary>
		/// NSTZJE stands apart from its two suffixed variants. No code here sums or compares them,
		/// so whoever changes either variant must update this too.
		/// </summary>
		private string _NSTZJE;
		/// <summary>
		/// The TSXSWCL and YBXSWCL columns hold the special and general treatment figures
		/// separately. SSJE and ZZJE follow the same split.
		/// </summary>
		private string _NSTZJETSXSWCL;
		private string _NSTZJEYBXSWCL;
		private string _SSJETSXSWCL;
		private string _SSJEYBXSWCL;
		private string _XM;
		private string _ZZJETSXSWCL;
		private string _ZZJEYBXSWCL;
		private string _ZJ;
        #endregion
        #region 构造函数
        /// <summary>
        /// M_SB_SDSNBA105100 构造函数
        /// </summary>
        public M_SB_SDSNBA105100Entity()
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
				// The field is assigned before the notification so that handlers reading HC during
				// RaisePropertyChanged see the new value.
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
				// The old and new values are never compared, so assigning the same ID again still
				// raises a change notification.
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
			set
			{
				_NSTZJE = value;
				RaisePropertyChanged(()=>NSTZJE);
			}
		}
				/// <summary>
		/// 纳税调整金额（特殊性税务处理）
		/// </summary>
		[DataMember]
		public string NSTZJETSXSWCL
		{
			get
			{
				return _NSTZJETSXSWCL;
			}
			set
			{
				_NSTZJETSXSWCL = value;
				RaisePropertyChanged(()=>NSTZJETSXSWCL);
			}
		}
				/// <summary>
		/// 纳税调整金额（一般性税务处理）
		/// </summary>
		[DataMember]
		public string NSTZJEYBXSWCL
		{
			get
			{
				return _NSTZJEYBXSWCL;
			}
			set
			{
				_NSTZJEYBXSWCL = value;
				RaisePropertyChanged(()=>NSTZJEYBXSWCL);
			}
		}
				/// <summary>
		/// 申报金额（特殊性税务处理）
		/// </summary>
		[DataMember]
		public string SSJETSXSWCL
		{
			get
			{
				return _SSJETSXSWCL;
			}
			set
			{
				_SSJETSXSWCL = value;
				RaisePropertyChanged(()=>SSJETSXSWCL);
			}
		}
				/// <summary>
		/// 申报金额（一般性税务处理）
		/// </summary>
		[DataMember]
		public string SSJEYBXSWCL
		{
			get
			{
				return _SSJEYBXSWCL;
			}
			set
			{
				_SSJEYBXSWCL = value;
				RaisePropertyChanged(()=>SSJEYBXSWCL);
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
		/// 增加金额（特殊性税务处理）
		/// </summary>
		[DataMember]
		public string ZZJETSXSWCL
		{
			get
			{
				return _ZZJETSXSWCL;
			}
			set
			{
				_ZZJETSXSWCL = value;
				RaisePropertyChanged(()=>ZZJETSXSWCL);
			}
		}
				/// <summary>
		/// 增加金额（一般性税务处理）
		/// </summary>
		[DataMember]
		public string ZZJEYBXSWCL
		{
			get
			{
				return _ZZJEYBXSWCL;
			}
			set
			{
				_ZZJEYBXSWCL = value;
				RaisePropertyChanged(()=>ZZJEYBXSWCL);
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
				// ZJ takes any string, including null or empty, with no length or format check.
				_ZJ = value;
				RaisePropertyChanged(()=>ZJ);
			}
		}
        	}
}
