using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
        /// <summary>
        /// M_SB_SDSNBA105091MX3 实体
        /// </summary>
		[DataContract]
        public class M_SB_SDSNBA105091MX3Entity : BaseEntity 
        {

        #region 类本身的字段
		/// <summary>
		/// DisposalIncome, AllocatedIncome and ReductionDeduction are stored as text. None is
		/// parsed, and no figure is derived from another.
		/// </summary>
		private string _DisposalIncome;
		private string _LineNumber;
		/// <summary>
		/// Id is nullable, and a record without one is still valid to serialize.
		/// </summary>
		private Nullable<Int32> _Id;
		private string _ReductionDeduction;
		/// <summary>
		/// NSTZJE is not computed from the income or deduction fields. Changing those leaves it as
		/// it was.
		/// </summary>
		private string _NSTZJE;
		private string _AllocatedIncome;
		private string _SSJE;
		private string _ItemName;
		private string _ZZJE;
		private string _Remark;
        #endregion
        #region 构造函数
        /// <summary>
        /// M_SB_SDSNBA105091MX3 构造函数
        /// </summary>
        public M_SB_SDSNBA105091MX3Entity()
        {
        }
        #endregion

                /// <summary>
		/// 处置收入
		/// </summary>
		[DataMember]
		public string DisposalIncome
		{
			get
			{
				return _DisposalIncome;
			}
			// The setter notifies on every assignment without checking equality. Repeated
			// identical writes still refresh bindings.
			set
			{
				_DisposalIncome = value;
				RaisePropertyChanged(()=>DisposalIncome);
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
		/// 减少扣除额
		/// </summary>
		[DataMember]
		public string ReductionDeduction
		{
			get
			{
				return _ReductionDeduction;
			}
			set
			{
				_ReductionDeduction = value;
				RaisePropertyChanged(()=>ReductionDeduction);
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
		public string AllocatedIncome
		{
			get
			{
				return _AllocatedIncome;
			}
			set
			{
				_AllocatedIncome = value;
				RaisePropertyChanged(()=>AllocatedIncome);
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
