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
		private string _LineNumber;
		/// <summary>
		/// Id may be null. Nothing in this type assigns it.
		/// </summary>
		private Nullable<Int32> _Id;
		/// <summary>
		/// Amount is stored as unvalidated text.
		/// </summary>
		private string _Amount;
		private string _ItemName;
		private string _Remark;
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
			// The setter raises a notification on every assignment, including one with an
			// unchanged value.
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

        /// <summary>
		/// 税务事项代码
		/// </summary>
		[DataMember]
		public string TaxItemCode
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
		public string ReliefNatureCode
		{
			// This is also an auto-property without notification. It is serialized like the other
			// members but does not refresh bindings.
			get;
			set;
		}
        	}
}
