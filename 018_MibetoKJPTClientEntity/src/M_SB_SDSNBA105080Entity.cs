using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
        /// <summary>
        /// M_SB_SDSNBA105080 实体
        /// </summary>
		[DataContract]
        public class M_SB_SDSNBA105080Entity : BaseEntity 
        {

        #region 类本身的字段
		/// <summary>
		/// Amounts are kept as strings exactly as entered or received. Nothing here parses or
		/// checks them, so an empty or non-numeric value is stored as is, and any arithmetic must
		/// handle it.
		/// </summary>
		private string _BNJSZJE;
		private string _BNZJTXE;
		private string _GDZCJSZJE;
		private string _HC;
		/// <summary>
		/// ID is nullable, so a record can exist and be serialized without one. Code that reads ID
		/// must handle null.
		/// </summary>
		private Nullable<Int32> _ID;
		private string _JE;
		private string _LJZJTXESSJE;
		private string _LJZJTXEZZJE;
		private string _TZYY;
		private string _XM;
		private string _ZCJSJC;
		private string _ZCZZJE;
		private string _ZJ;
		private string _ZJTXE;
        #endregion
        #region 构造函数
        /// <summary>
        /// M_SB_SDSNBA105080 构造函数
        /// </summary>
        public M_SB_SDSNBA105080Entity()
        {
        }
        #endregion

                /// <summary>
		/// 本年计税金额
		/// </summary>
		[DataMember]
		public string BNJSZJE
		{
			get
			{
				return _BNJSZJE;
			}
			// The setter never compares the new value with the old one. Assigning the same value
			// still raises a change notification.
			set
			{
				_BNJSZJE = value;
				// The lambda form lets the compiler check the property name. A renamed property
				// keeps notifying bound screens under its new name.
				RaisePropertyChanged(()=>BNJSZJE);
			}
		}
				/// <summary>
		/// 本年调整金额
		/// </summary>
		[DataMember]
		public string BNZJTXE
		{
			get
			{
				return _BNZJTXE;
			}
			set
			{
				_BNZJTXE = value;
				RaisePropertyChanged(()=>BNZJTXE);
			}
		}
				/// <summary>
		/// 固定资产计税金额
		/// </summary>
		[DataMember]
		public string GDZCJSZJE
		{
			get
			{
				return _GDZCJSZJE;
			}
			set
			{
				_GDZCJSZJE = value;
				RaisePropertyChanged(()=>GDZCJSZJE);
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
		/// 金额
		/// </summary>
		[DataMember]
		public string JE
		{
			get
			{
				return _JE;
			}
			set
			{
				// JE has no link to the other amount fields. Nothing keeps it in step with
				// them when they change.
				_JE = value;
				RaisePropertyChanged(()=>JE);
			}
		}
				/// <summary>
		/// 累计调整金额（申报）
		/// </summary>
		[DataMember]
		public string LJZJTXESSJE
		{
			get
			{
				return _LJZJTXESSJE;
			}
			set
			{
				_LJZJTXESSJE = value;
				RaisePropertyChanged(()=>LJZJTXESSJE);
			}
		}
				/// <summary>
		/// 累计调整金额（增加）
		/// </summary>
		[DataMember]
		public string LJZJTXEZZJE
		{
			get
			{
				return _LJZJTXEZZJE;
			}
			set
			{
				_LJZJTXEZZJE = value;
				RaisePropertyChanged(()=>LJZJTXEZZJE);
			}
		}
				/// <summary>
		/// 调整原因
		/// </summary>
		[DataMember]
		public string TZYY
		{
			get
			{
				return _TZYY;
			}
			set
			{
				_TZYY = value;
				RaisePropertyChanged(()=>TZYY);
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
		/// 资产折旧扣除
		/// </summary>
		[DataMember]
		public string ZCJSJC
		{
			get
			{
				return _ZCJSJC;
			}
			set
			{
				_ZCJSJC = value;
				RaisePropertyChanged(()=>ZCJSJC);
			}
		}
				/// <summary>
		/// 资产转回金额
		/// </summary>
		[DataMember]
		public string ZCZZJE
		{
			get
			{
				return _ZCZZJE;
			}
			set
			{
				_ZCZZJE = value;
				RaisePropertyChanged(()=>ZCZZJE);
			}
		}
				/// <summary>
		/// 调整余额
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
				// ZJ is stored, not derived. It is not recalculated from the
				// taxable, adjustment, deduction or reversal values, so whoever sets those must
				// set this too.
				_ZJ = value;
				RaisePropertyChanged(()=>ZJ);
			}
		}
				/// <summary>
		/// 备注
		/// </summary>
		[DataMember]
		public string ZJTXE
		{
			get
			{
				return _ZJTXE;
			}
			set
			{
				_ZJTXE = value;
				RaisePropertyChanged(()=>ZJTXE);
			}
		}
        	}
}
