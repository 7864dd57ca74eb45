using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
        /// <summary>
        /// M_SB_SDSNBA105081 实体
        /// </summary>
		[DataContract]
        public class M_SB_SDSNBA105081Entity : BaseEntity 
        {

        #region 类本身的字段
		/// <summary>
		/// Every amount is a string, so values such as an empty string, null or text all serialize
		/// unchanged. Totals must be computed elsewhere.
		/// </summary>
		private string _ReinsuranceCurrentYearAmount;
		private string _ReinsuranceCumulativeAmount;
		/// <summary>
		/// ReinsuranceBalance is stored independently of its current-year and cumulative amounts.
		/// Changing either of those does not update it.
		/// </summary>
		private string _ReinsuranceBalance;
		private string _ConstructionCurrentYearAmount;
		private string _ConstructionCumulativeAmount;
		/// <summary>
		/// ConstructionBalance is likewise not derived from its two construction amounts. It must
		/// be set explicitly.
		/// </summary>
		private string _ConstructionBalance;
		private string _ForeignEquipmentCurrentYearAmount;
		private string _ForeignEquipmentCumulativeAmount;
		/// <summary>
		/// ForeignEquipmentBalance is stored as given. No code here ties it to the current-year or
		/// cumulative equipment amounts.
		/// </summary>
		private string _ForeignEquipmentBalance;
		private string _BuildingCurrentYearAmount;
		private string _BuildingCumulativeAmount;
		/// <summary>
		/// BuildingBalance is not recomputed when the building amounts change. Callers keep the
		/// three consistent.
		/// </summary>
		private string _BuildingBalance;
		/// <summary>
		/// Tools carry separate declared and allocated figures, for both the current year and the
		/// cumulative total. ToolBalance is the only tool value with no split.
		/// </summary>
		private string _ToolCurrentYearDeclaredAmount;
		private string _ToolCurrentYearAllocatedAmount;
		private string _ToolCumulativeDeclaredAmount;
		private string _ToolCumulativeAllocatedAmount;
		/// <summary>
		/// ToolBalance is set directly. Editing any of the four tool amounts leaves it unchanged.
		/// </summary>
		private string _ToolBalance;
		private string _LineNumber;
		/// <summary>
		/// A null Id is allowed and survives serialization. Readers must not assume a value.
		/// </summary>
		private Nullable<Int32> _Id;
		private string _ItemName;
		private string _OtherAssetCurrentYearAmount;
		private string _OtherAssetCumulativeAmount;
		/// <summary>
		/// OtherAssetBalance, like the other balances, is plain stored data with no calculation
		/// behind it.
		/// </summary>
		private string _OtherAssetBalance;
		private string _Remark;
        #endregion
        #region 构造函数
        /// <summary>
        /// M_SB_SDSNBA105081 构造函数
        /// </summary>
        public M_SB_SDSNBA105081Entity()
        {
        }
        #endregion

                /// <summary>
		/// 再保险本年金额
		/// </summary>
		[DataMember]
		public string ReinsuranceCurrentYearAmount
		{
			get
			{
				return _ReinsuranceCurrentYearAmount;
			}
			// Each setter raises a notification on every assignment, even when the value has not
			// changed. Bulk loads therefore fire one event per property.
			set
			{
				_ReinsuranceCurrentYearAmount = value;
				// The name is taken from the lambda, so a rename stays matched to what the
				// bindings receive.
				RaisePropertyChanged(()=>ReinsuranceCurrentYearAmount);
			}
		}
				/// <summary>
		/// 再保险累计金额
		/// </summary>
		[DataMember]
		public string ReinsuranceCumulativeAmount
		{
			get
			{
				return _ReinsuranceCumulativeAmount;
			}
			set
			{
				_ReinsuranceCumulativeAmount = value;
				RaisePropertyChanged(()=>ReinsuranceCumulativeAmount);
			}
		}
				/// <summary>
		/// 再保险余额
		/// </summary>
		[DataMember]
		public string ReinsuranceBalance
		{
			get
			{
				return _ReinsuranceBalance;
			}
			set
			{
				_ReinsuranceBalance = value;
				RaisePropertyChanged(()=>ReinsuranceBalance);
			}
		}
				/// <summary>
		/// 建设本年金额
		/// </summary>
		[DataMember]
		public string ConstructionCurrentYearAmount
		{
			get
			{
				return _ConstructionCurrentYearAmount;
			}
			set
			{
				_ConstructionCurrentYearAmount = value;
				RaisePropertyChanged(()=>ConstructionCurrentYearAmount);
			}
		}
				/// <summary>
		/// 建设累计金额
		/// </summary>
		[DataMember]
		public string ConstructionCumulativeAmount
		{
			get
			{
				return _ConstructionCumulativeAmount;
			}
			set
			{
				_ConstructionCumulativeAmount = value;
				RaisePropertyChanged(()=>ConstructionCumulativeAmount);
			}
		}
				/// <summary>
		/// 建设余额
		/// </summary>
		[DataMember]
		public string ConstructionBalance
		{
			get
			{
				return _ConstructionBalance;
			}
			set
			{
				_ConstructionBalance = value;
				RaisePropertyChanged(()=>ConstructionBalance);
			}
		}
				/// <summary>
		/// 外购设备本年金额
		/// </summary>
		[DataMember]
		public string ForeignEquipmentCurrentYearAmount
		{
			get
			{
				return _ForeignEquipmentCurrentYearAmount;
			}
			set
			{
				_ForeignEquipmentCurrentYearAmount = value;
				RaisePropertyChanged(()=>ForeignEquipmentCurrentYearAmount);
			}
		}
				/// <summary>
		/// 外购设备累计金额
		/// </summary>
		[DataMember]
		public string ForeignEquipmentCumulativeAmount
		{
			get
			{
				return _ForeignEquipmentCumulativeAmount;
			}
			set
			{
				_ForeignEquipmentCumulativeAmount = value;
				RaisePropertyChanged(()=>ForeignEquipmentCumulativeAmount);
			}
		}
				/// <summary>
		/// 外购设备余额
		/// </summary>
		[DataMember]
		public string ForeignEquipmentBalance
		{
			get
			{
				return _ForeignEquipmentBalance;
			}
			set
			{
				_ForeignEquipmentBalance = value;
				RaisePropertyChanged(()=>ForeignEquipmentBalance);
			}
		}
				/// <summary>
		/// 房屋、建筑物本年金额
		/// </summary>
		[DataMember]
		public string BuildingCurrentYearAmount
		{
			get
			{
				return _BuildingCurrentYearAmount;
			}
			set
			{
				_BuildingCurrentYearAmount = value;
				RaisePropertyChanged(()=>BuildingCurrentYearAmount);
			}
		}
				/// <summary>
		/// 房屋、建筑物累计金额
		/// </summary>
		[DataMember]
		public string BuildingCumulativeAmount
		{
			get
			{
				return _BuildingCumulativeAmount;
			}
			set
			{
				_BuildingCumulativeAmount = value;
				RaisePropertyChanged(()=>BuildingCumulativeAmount);
			}
		}
				/// <summary>
		/// 房屋、建筑物余额
		/// </summary>
		[DataMember]
		public string BuildingBalance
		{
			get
			{
				return _BuildingBalance;
			}
			set
			{
				_BuildingBalance = value;
				RaisePropertyChanged(()=>BuildingBalance);
			}
		}
				/// <summary>
		/// 工具本年申报金额
		/// </summary>
		[DataMember]
		public string ToolCurrentYearDeclaredAmount
		{
			get
			{
				return _ToolCurrentYearDeclaredAmount;
			}
			set
			{
				_ToolCurrentYearDeclaredAmount = value;
				RaisePropertyChanged(()=>ToolCurrentYearDeclaredAmount);
			}
		}
				/// <summary>
		/// 工具本年分摊金额
		/// </summary>
		[DataMember]
		public string ToolCurrentYearAllocatedAmount
		{
			get
			{
				return _ToolCurrentYearAllocatedAmount;
			}
			set
			{
				_ToolCurrentYearAllocatedAmount = value;
				RaisePropertyChanged(()=>ToolCurrentYearAllocatedAmount);
			}
		}
				/// <summary>
		/// 工具累计申报金额
		/// </summary>
		[DataMember]
		public string ToolCumulativeDeclaredAmount
		{
			get
			{
				return _ToolCumulativeDeclaredAmount;
			}
			set
			{
				_ToolCumulativeDeclaredAmount = value;
				RaisePropertyChanged(()=>ToolCumulativeDeclaredAmount);
			}
		}
				/// <summary>
		/// 工具累计分摊金额
		/// </summary>
		[DataMember]
		public string ToolCumulativeAllocatedAmount
		{
			get
			{
				return _ToolCumulativeAllocatedAmount;
			}
			set
			{
				_ToolCumulativeAllocatedAmount = value;
				RaisePropertyChanged(()=>ToolCumulativeAllocatedAmount);
			}
		}
				/// <summary>
		/// 工具余额
		/// </summary>
		[DataMember]
		public string ToolBalance
		{
			get
			{
				return _ToolBalance;
			}
			set
			{
				_ToolBalance = value;
				RaisePropertyChanged(()=>ToolBalance);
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
		/// 其他资产本年金额
		/// </summary>
		[DataMember]
		public string OtherAssetCurrentYearAmount
		{
			get
			{
				return _OtherAssetCurrentYearAmount;
			}
			set
			{
				_OtherAssetCurrentYearAmount = value;
				RaisePropertyChanged(()=>OtherAssetCurrentYearAmount);
			}
		}
				/// <summary>
		/// 其他资产累计金额
		/// </summary>
		[DataMember]
		public string OtherAssetCumulativeAmount
		{
			get
			{
				return _OtherAssetCumulativeAmount;
			}
			set
			{
				_OtherAssetCumulativeAmount = value;
				RaisePropertyChanged(()=>OtherAssetCumulativeAmount);
			}
		}
				/// <summary>
		/// 其他资产余额
		/// </summary>
		[DataMember]
		public string OtherAssetBalance
		{
			get
			{
				return _OtherAssetBalance;
			}
			set
			{
				_OtherAssetBalance = value;
				RaisePropertyChanged(()=>OtherAssetBalance);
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
