using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
        /// <summary>
        /// M_SB_SDSNBA105110 实体
        /// </summary>
		[DataContract]
        public class M_SB_SDSNBA105110Entity : BaseEntity 
        {

        #region 类本身的字段
		private string _HC;
		/// <summary>
		/// ID is nullable and may be absent on serialized records.
		/// </summary>
		private Nullable<Int32> _ID;
		/// <summary>
		/// JE is free text. No range, sign or format is checked here.
		/// </summary>
		private string _JE;
		private string _XM;
		private string _ZJ;
        #endregion
        #region 构造函数
        /// <summary>
        /// M_SB_SDSNBA105110 构造函数
        /// </summary>
        public M_SB_SDSNBA105110Entity()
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
			// Every assignment raises a change notification, even when the value is repeated.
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
        	}
}
