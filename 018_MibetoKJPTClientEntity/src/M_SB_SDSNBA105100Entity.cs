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
		private string _LineNumber;
		/// <summary>
		/// Id may be null. Nothing in this type assigns it.
		/// </summary>
		private Nullable<Int32> _Id;
		/// <summary>
		/// NSTZJE sits beside the split special and general adjustment amounts but is not summed
		/// from them. Each is set on its own.
		/// </summary>
		private string _NSTZJE;
		/// <summary>
		/// Declared, additional and adjustment amounts each come in special and general treatment
		/// pairs. The pairs are not linked, so one can change without the other.
		/// </summary>
		private string _TaxAdjustmentSpecialTreatment;
		private string _TaxAdjustmentGeneralTreatment;
		private string _DeclaredSpecialTreatment;
		private string _DeclaredGeneralTreatment;
		private string _ItemName;
		private string _AdditionalSpecialTreatment;
		private string _AdditionalGeneralTreatment;
		private string _Remark;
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
		/// 纳税调整金额
		/// </summary>
		[DataMember]
		public string NSTZJE
		{
			get
			{
				return _NSTZJE;
			}
			// The setter raises a notification on every assignment, including one with the same
			// value.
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
		public string TaxAdjustmentSpecialTreatment
		{
			get
			{
				return _TaxAdjustmentSpecialTreatment;
			}
			set
			{
				_TaxAdjustmentSpecialTreatment = value;
				RaisePropertyChanged(()=>TaxAdjustmentSpecialTreatment);
			}
		}
				/// <summary>
		/// 纳税调整金额（一般性税务处理）
		/// </summary>
		[DataMember]
		public string TaxAdjustmentGeneralTreatment
		{
			get
			{
				return _TaxAdjustmentGeneralTreatment;
			}
			set
			{
				_TaxAdjustmentGeneralTreatment = value;
				RaisePropertyChanged(()=>TaxAdjustmentGeneralTreatment);
			}
		}
				/// <summary>
		/// 申报金额（特殊性税务处理）
		/// </summary>
		[DataMember]
		public string DeclaredSpecialTreatment
		{
			get
			{
				return _DeclaredSpecialTreatment;
			}
			set
			{
				_DeclaredSpecialTreatment = value;
				RaisePropertyChanged(()=>DeclaredSpecialTreatment);
			}
		}
				/// <summary>
		/// 申报金额（一般性税务处理）
		/// </summary>
		[DataMember]
		public string DeclaredGeneralTreatment
		{
			get
			{
				return _DeclaredGeneralTreatment;
			}
			set
			{
				_DeclaredGeneralTreatment = value;
				RaisePropertyChanged(()=>DeclaredGeneralTreatment);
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
		/// 增加金额（特殊性税务处理）
		/// </summary>
		[DataMember]
		public string AdditionalSpecialTreatment
		{
			get
			{
				return _AdditionalSpecialTreatment;
			}
			set
			{
				_AdditionalSpecialTreatment = value;
				RaisePropertyChanged(()=>AdditionalSpecialTreatment);
			}
		}
				/// <summary>
		/// 增加金额（一般性税务处理）
		/// </summary>
		[DataMember]
		public string AdditionalGeneralTreatment
		{
			get
			{
				return _AdditionalGeneralTreatment;
			}
			set
			{
				_AdditionalGeneralTreatment = value;
				RaisePropertyChanged(()=>AdditionalGeneralTreatment);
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
