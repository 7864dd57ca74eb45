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
		private string _DZSBBJSJ;
		private string _DZSBLJSJ;
		/// <summary>
		/// DZSBYZ is stored independently of its current-year and cumulative amounts.
		/// Changing either of those does not update it.
		/// </summary>
		private string _DZSBYZ;
		private string _FJHCLCJQJXHJTSCSBBJSJ;
		private string _FJHCLCJQJXHJTSCSBLJSJ;
		/// <summary>
		/// FJHCLCJQJXHJTSCSBYZ is likewise not derived from its two construction amounts. It must
		/// be set explicitly.
		/// </summary>
		private string _FJHCLCJQJXHJTSCSBYZ;
		private string _FJHCLCYWDYSGJBJSJ;
		private string _FJHCLCYWDYSGJLJSJ;
		/// <summary>
		/// FJHCLCYWDYSGJYZ is stored as given. No code here ties it to the current-year or
		/// cumulative equipment amounts.
		/// </summary>
		private string _FJHCLCYWDYSGJYZ;
		private string _FWJZWBJSJ;
		private string _FWJZWLJSJ;
		/// <summary>
		/// FWJZWYZ is not recomputed when the building amounts change. Callers keep the
		/// three consistent.
		/// </summary>
		private string _FWJZWYZ;
		/// <summary>
		/// Tools carry separate declared and allocated figures, for both the current year and the
		/// cumulative total. GJYZ is the only tool value with no split.
		/// </summary>
		private string _GJBJSJJSSJ;
		private string _GJBJSJZCSJ;
		private string _GJLJSJJSSJ;
		private string _GJLJSJZCSJ;
		/// <summary>
		/// GJYZ is set directly. Editing any of the four tool amounts leaves it unchanged.
		/// </summary>
		private string _GJYZ;
		private string _HC;
		/// <summary>
		/// A null Id is allowed and survives serialization. Readers must not assume a value.
		/// </summary>
		private Nullable<Int32> _Id;
		private string _XM;
		private string _YSCJYHDYGDQJGJGJBJSJ;
		private string _YSCJYHDYGDQJGJGJLJSJ;
		/// <summary>
		/// YSCJYHDYGDQJGJGJYZ, like the other balances, is plain stored data with no calculation
		/// behind it.
		/// </summary>
		private string _YSCJYHDYGDQJGJGJYZ;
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
		public string DZSBBJSJ
		{
			get
			{
				return _DZSBBJSJ;
			}
			// Each setter raises a notification on every assignment, even when the value has not
			// changed. Bulk loads therefore fire one event per property.
			set
			{
				_DZSBBJSJ = value;
				// The name is taken from the lambda, so a rename stays matched to what the
				// bindings receive.
				RaisePropertyChanged(()=>DZSBBJSJ);
			}
		}
				/// <summary>
		/// 再保险累计金额
		/// </summary>
		[DataMember]
		public string DZSBLJSJ
		{
			get
			{
				return _DZSBLJSJ;
			}
			set
			{
				_DZSBLJSJ = value;
				RaisePropertyChanged(()=>DZSBLJSJ);
			}
		}
				/// <summary>
		/// 再保险余额
		/// </summary>
		[DataMember]
		public string DZSBYZ
		{
			get
			{
				return _DZSBYZ;
			}
			set
			{
				_DZSBYZ = value;
				RaisePropertyChanged(()=>DZSBYZ);
			}
		}
				/// <summary>
		/// 建设本年金额
		/// </summary>
		[DataMember]
		public string FJHCLCJQJXHJTSCSBBJSJ
		{
			get
			{
				return _FJHCLCJQJXHJTSCSBBJSJ;
			}
			set
			{
				_FJHCLCJQJXHJTSCSBBJSJ = value;
				RaisePropertyChanged(()=>FJHCLCJQJXHJTSCSBBJSJ);
			}
		}
				/// <summary>
		/// 建设累计金额
		/// </summary>
		[DataMember]
		public string FJHCLCJQJXHJTSCSBLJSJ
		{
			get
			{
				return _FJHCLCJQJXHJTSCSBLJSJ;
			}
			set
			{
				_FJHCLCJQJXHJTSCSBLJSJ = value;
				RaisePropertyChanged(()=>FJHCLCJQJXHJTSCSBLJSJ);
			}
		}
				/// <summary>
		/// 建设余额
		/// </summary>
		[DataMember]
		public string FJHCLCJQJXHJTSCSBYZ
		{
			get
			{
				return _FJHCLCJQJXHJTSCSBYZ;
			}
			set
			{
				_FJHCLCJQJXHJTSCSBYZ = value;
				RaisePropertyChanged(()=>FJHCLCJQJXHJTSCSBYZ);
			}
		}
				/// <summary>
		/// 外购设备本年金额
		/// </summary>
		[DataMember]
		public string FJHCLCYWDYSGJBJSJ
		{
			get
			{
				return _FJHCLCYWDYSGJBJSJ;
			}
			set
			{
				_FJHCLCYWDYSGJBJSJ = value;
				RaisePropertyChanged(()=>FJHCLCYWDYSGJBJSJ);
			}
		}
				/// <summary>
		/// 外购设备累计金额
		/// </summary>
		[DataMember]
		public string FJHCLCYWDYSGJLJSJ
		{
			get
			{
				return _FJHCLCYWDYSGJLJSJ;
			}
			set
			{
				_FJHCLCYWDYSGJLJSJ = value;
				RaisePropertyChanged(()=>FJHCLCYWDYSGJLJSJ);
			}
		}
				/// <summary>
		/// 外购设备余额
		/// </summary>
		[DataMember]
		public string FJHCLCYWDYSGJYZ
		{
			get
			{
				return _FJHCLCYWDYSGJYZ;
			}
			set
			{
				_FJHCLCYWDYSGJYZ = value;
				RaisePropertyChanged(()=>FJHCLCYWDYSGJYZ);
			}
		}
				/// <summary>
		/// 房屋、建筑物本年金额
		/// </summary>
		[DataMember]
		public string FWJZWBJSJ
		{
			get
			{
				return _FWJZWBJSJ;
			}
			set
			{
				_FWJZWBJSJ = value;
				RaisePropertyChanged(()=>FWJZWBJSJ);
			}
		}
				/// <summary>
		/// 房屋、建筑物累计金额
		/// </summary>
		[DataMember]
		public string FWJZWLJSJ
		{
			get
			{
				return _FWJZWLJSJ;
			}
			set
			{
				_FWJZWLJSJ = value;
				RaisePropertyChanged(()=>FWJZWLJSJ);
			}
		}
				/// <summary>
		/// 房屋、建筑物余额
		/// </summary>
		[DataMember]
		public string FWJZWYZ
		{
			get
			{
				return _FWJZWYZ;
			}
			set
			{
				_FWJZWYZ = value;
				RaisePropertyChanged(()=>FWJZWYZ);
			}
		}
				/// <summary>
		/// 工具本年申报金额
		/// </summary>
		[DataMember]
		public string GJBJSJJSSJ
		{
			get
			{
				return _GJBJSJJSSJ;
			}
			set
			{
				_GJBJSJJSSJ = value;
				RaisePropertyChanged(()=>GJBJSJJSSJ);
			}
		}
				/// <summary>
		/// 工具本年分摊金额
		/// </summary>
		[DataMember]
		public string GJBJSJZCSJ
		{
			get
			{
				return _GJBJSJZCSJ;
			}
			set
			{
				_GJBJSJZCSJ = value;
				RaisePropertyChanged(()=>GJBJSJZCSJ);
			}
		}
				/// <summary>
		/// 工具累计申报金额
		/// </summary>
		[DataMember]
		public string GJLJSJJSSJ
		{
			get
			{
				return _GJLJSJJSSJ;
			}
			set
			{
				_GJLJSJJSSJ = value;
				RaisePropertyChanged(()=>GJLJSJJSSJ);
			}
		}
				/// <summary>
		/// 工具累计分摊金额
		/// </summary>
		[DataMember]
		public string GJLJSJZCSJ
		{
			get
			{
				return _GJLJSJZCSJ;
			}
			set
			{
				_GJLJSJZCSJ = value;
				RaisePropertyChanged(()=>GJLJSJZCSJ);
			}
		}
				/// <summary>
		/// 工具余额
		/// </summary>
		[DataMember]
		public string GJYZ
		{
			get
			{
				return _GJYZ;
			}
			set
			{
				_GJYZ = value;
				RaisePropertyChanged(()=>GJYZ);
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
		/// 其他资产本年金额
		/// </summary>
		[DataMember]
		public string YSCJYHDYGDQJGJGJBJSJ
		{
			get
			{
				return _YSCJYHDYGDQJGJGJBJSJ;
			}
			set
			{
				_YSCJYHDYGDQJGJGJBJSJ = value;
				RaisePropertyChanged(()=>YSCJYHDYGDQJGJGJBJSJ);
			}
		}
				/// <summary>
		/// 其他资产累计金额
		/// </summary>
		[DataMember]
		public string YSCJYHDYGDQJGJGJLJSJ
		{
			get
			{
				return _YSCJYHDYGDQJGJGJLJSJ;
			}
			set
			{
				_YSCJYHDYGDQJGJGJLJSJ = value;
				RaisePropertyChanged(()=>YSCJYHDYGDQJGJGJLJSJ);
			}
		}
				/// <summary>
		/// 其他资产余额
		/// </summary>
		[DataMember]
		public string YSCJYHDYGDQJGJGJYZ
		{
			get
			{
				return _YSCJYHDYGDQJGJGJYZ;
			}
			set
			{
				_YSCJYHDYGDQJGJGJYZ = value;
				RaisePropertyChanged(()=>YSCJYHDYGDQJGJGJYZ);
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
