using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
        /// <summary>
        /// M_SB_SDSNBA107010 实体
        /// </summary>
		[DataContract]
        public class M_SB_SDSNBA107010Entity : BaseEntity 
        {

        #region 类本身的字段
		private string _HC;
		/// <summary>
		/// ID may be null. Nothing in this type assigns it.
		/// </summary>
		private Nullable<Int32> _ID;
		/// <summary>
		/// JE is stored as unvalidated text.
		/// </summary>
		private string _JE;
		private string _XM;
		private string _ZJ;
        #endregion
        #region 构造函数
        /// <summary>
        /// M_SB_SDSNBA107010 构造函数
        /// </summary>
        public M_SB_SDSNBA107010Entity()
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
		/// 金额
		/// </summary>
		[DataMember]
		public string JE
		{
			get
			{
				return _JE;
			}
			// The setter raises a notification on every assignment, including one with an
			// unchanged value.
			set
			{
				_JE = value;
				RaisePropertyChanged(()=>JE);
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

        /// <summary>
		/// 税务事项代码
		/// </summary>
		[DataMember]
		public string SWSXDM
		{
			// Unlike the other members, this auto-property raises no change notification. Bound
			// screens will not see updates made after binding.
			get;
			set;
		}
        /// <summary>
		/// 减免性质代码
		/// </summary>
		[DataMember]
		public string JMXZDM
		{
			// This is also an auto-property without notification. It is serialized like the other
			// members but does not refresh bindings.
			get;
			set;
		}
        	}
}
