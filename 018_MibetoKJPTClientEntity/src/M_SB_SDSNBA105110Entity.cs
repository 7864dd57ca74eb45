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
		private string _LineNumber;
		/// <summary>
		/// Id is nullable and may be absent on serialized records.
		/// </summary>
		private Nullable<Int32> _Id;
		/// <summary>
		/// Amount is free text. No range, sign or format is checked here.
		/// </summary>
		private string _Amount;
		private string _ItemName;
		private string _Remark;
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
		/// 金额
		/// </summary>
		[DataMember]
		public string Amount
		{
			get
			{
				return _Amount;
			}
			// Every assignment raises a change notification, even when the value is repeated.
			set
			{
				_Amount = value;
				RaisePropertyChanged(()=>Amount);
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
