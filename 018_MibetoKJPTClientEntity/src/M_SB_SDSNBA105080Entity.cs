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
		private string _CurrentYearTaxableAmount;
		private string _CurrentYearAdjustmentAmount;
		private string _FixedAssetTaxableAmount;
		private string _LineNumber;
		/// <summary>
		/// Id is nullable, so a record can exist and be serialized without one. Code that reads Id
		/// must handle null.
		/// </summary>
		private Nullable<Int32> _Id;
		private string _Amount;
		private string _CumulativeDeclaredAdjustment;
		private string _CumulativeAdditionalAdjustment;
		private string _AdjustmentReason;
		private string _ItemName;
		private string _AssetDepreciationDeduction;
		private string _AssetReversalAmount;
		private string _AdjustmentBalance;
		private string _Remark;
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
		public string CurrentYearTaxableAmount
		{
			get
			{
				return _CurrentYearTaxableAmount;
			}
			// The setter never compares the new value with the old one. Assigning the same value
			// still raises a change notification.
			set
			{
				_CurrentYearTaxableAmount = value;
				// The lambda form lets the compiler check the property name. A renamed property
				// keeps notifying bound screens under its new name.
				RaisePropertyChanged(()=>CurrentYearTaxableAmount);
			}
		}
				/// <summary>
		/// 本年调整金额
		/// </summary>
		[DataMember]
		public string CurrentYearAdjustmentAmount
		{
			get
			{
				return _CurrentYearAdjustmentAmount;
			}
			set
			{
				_CurrentYearAdjustmentAmount = value;
				RaisePropertyChanged(()=>CurrentYearAdjustmentAmount);
			}
		}
				/// <summary>
		/// 固定资产计税金额
		/// </summary>
		[DataMember]
		public string FixedAssetTaxableAmount
		{
			get
			{
				return _FixedAssetTaxableAmount;
			}
			set
			{
				_FixedAssetTaxableAmount = value;
				RaisePropertyChanged(()=>FixedAssetTaxableAmount);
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
		/// 金额
		/// </summary>
		[DataMember]
		public string Amount
		{
			get
			{
				return _Amount;
			}
			set
			{
				// Amount has no link to the other amount fields. Nothing keeps it in step with
				// them when they change.
				_Amount = value;
				RaisePropertyChanged(()=>Amount);
			}
		}
				/// <summary>
		/// 累计调整金额（申报）
		/// </summary>
		[DataMember]
		public string CumulativeDeclaredAdjustment
		{
			get
			{
				return _CumulativeDeclaredAdjustment;
			}
			set
			{
				_CumulativeDeclaredAdjustment = value;
				RaisePropertyChanged(()=>CumulativeDeclaredAdjustment);
			}
		}
				/// <summary>
		/// 累计调整金额（增加）
		/// </summary>
		[DataMember]
		public string CumulativeAdditionalAdjustment
		{
			get
			{
				return _CumulativeAdditionalAdjustment;
			}
			set
			{
				_CumulativeAdditionalAdjustment = value;
				RaisePropertyChanged(()=>CumulativeAdditionalAdjustment);
			}
		}
				/// <summary>
		/// 调整原因
		/// </summary>
		[DataMember]
		public string AdjustmentReason
		{
			get
			{
				return _AdjustmentReason;
			}
			set
			{
				_AdjustmentReason = value;
				RaisePropertyChanged(()=>AdjustmentReason);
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
		/// 资产折旧扣除
		/// </summary>
		[DataMember]
		public string AssetDepreciationDeduction
		{
			get
			{
				return _AssetDepreciationDeduction;
			}
			set
			{
				_AssetDepreciationDeduction = value;
				RaisePropertyChanged(()=>AssetDepreciationDeduction);
			}
		}
				/// <summary>
		/// 资产转回金额
		/// </summary>
		[DataMember]
		public string AssetReversalAmount
		{
			get
			{
				return _AssetReversalAmount;
			}
			set
			{
				_AssetReversalAmount = value;
				RaisePropertyChanged(()=>AssetReversalAmount);
			}
		}
				/// <summary>
		/// 调整余额
		/// </summary>
		[DataMember]
		public string AdjustmentBalance
		{
			get
			{
				return _AdjustmentBalance;
			}
			set
			{
				// AdjustmentBalance is stored, not derived. It is not recalculated from the
				// taxable, adjustment, deduction or reversal values, so whoever sets those must
				// set this too.
				_AdjustmentBalance = value;
				RaisePropertyChanged(()=>AdjustmentBalance);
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
