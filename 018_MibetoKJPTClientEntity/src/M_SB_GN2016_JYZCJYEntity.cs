/*
 * A bindable record for one row of a transaction listing. Each property setter stores its value in
 * the private field and then raises a change notification carrying the property's name. ID and
 * CZWDXH are nullable integers. All other values, including the amount JYJE and the ratio JYBL,
 * are plain strings that start as null and are never parsed or checked here.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.Prism.ViewModel;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_GN2016_JYZCJYEntity : BaseEntity
    {
		#region 属性

		/// <summary>
		/// ID
		/// </summary>		
		private Nullable<int> _ID;
		public Nullable<int> ID
		{
			get{ return _ID; }
			set
			{
				_ID = value;
				RaisePropertyChanged("ID");
			}
		}

		/// <summary>
		/// 报表项目编码
		/// </summary>		
		private string _BBXMBM;
		public string BBXMBM
		{
			get{ return _BBXMBM; }
			set
			{
				_BBXMBM = value;
				RaisePropertyChanged("BBXMBM");
			}
		}

		/// <summary>
		/// 报表项目名称
		/// </summary>		
		private string _BBXMMC;
		public string BBXMMC
		{
			get{ return _BBXMMC; }
			set
			{
				_BBXMMC = value;
				RaisePropertyChanged("BBXMMC");
			}
		}

		/// <summary>
		/// 备注
		/// </summary>		
		private string _BZ;
		public string BZ
		{
			get{ return _BZ; }
			set
			{
				_BZ = value;
				RaisePropertyChanged("BZ");
			}
		}

		/// <summary>
		/// 操作文档编号
		/// </summary>		
		private string _CZWDBH;
		public string CZWDBH
		{
			get{ return _CZWDBH; }
			set
			{
				_CZWDBH = value;
				RaisePropertyChanged("CZWDBH");
			}
		}

		/// <summary>
		/// 操作文档序号
		/// </summary>		
		private Nullable<int> _CZWDXH;
		public Nullable<int> CZWDXH
		{
			get{ return _CZWDXH; }
			set
			{
				_CZWDXH = value;
				RaisePropertyChanged("CZWDXH");
			}
		}

		/// <summary>
		/// 关联方名称
		/// </summary>		
		private string _GLFMC;
		public string GLFMC
		{
			get{ return _GLFMC; }
			set
			{
				_GLFMC = value;
				RaisePropertyChanged("GLFMC");
			}
		}

		/// <summary>
		/// 关联交易类型
		/// </summary>		
		private string _GLJYLX;
		public string GLJYLX
		{
			get{ return _GLJYLX; }
			set
			{
				_GLJYLX = value;
				RaisePropertyChanged("GLJYLX");
			}
		}

		/// <summary>
		/// 关联交易内容
		/// </summary>		
		private string _GLJYNR;
		public string GLJYNR
		{
			get{ return _GLJYNR; }
			set
			{
				_GLJYNR = value;
				RaisePropertyChanged("GLJYNR");
			}
		}

		private string _GXR;
		public string GXR
		{
			get{ return _GXR; }
			set
			{
				_GXR = value;
				RaisePropertyChanged("GXR");
			}
		}

		private string _GXSJ;
		public string GXSJ
		{
			get{ return _GXSJ; }
			set
			{
				_GXSJ = value;
				RaisePropertyChanged("GXSJ");
			}
		}

		/// <summary>
		/// 行次
		/// </summary>		
		private string _HC;
		/// <summary>
		/// The row number is kept as a string, so "10" sorts before "2" if a caller orders rows by
		/// this value.
		/// </summary>
		public string HC
		{
			get{ return _HC; }
			set
			{
				_HC = value;
				RaisePropertyChanged("HC");
			}
		}

		/// <summary>
		/// 交易比例
		/// </summary>		
		private string _JYBL;
		/// <summary>
		/// A ratio kept as text: "12.5%" and "0.125" are both stored unchanged. No relation to JYJE
		/// or ZJ is computed or enforced.
		/// </summary>
		public string JYBL
		{
			get{ return _JYBL; }
			set
			{
				_JYBL = value;
				RaisePropertyChanged("JYBL");
			}
		}

		/// <summary>
		/// 交易金额
		/// </summary>		
		private string _JYJE;
		public string JYJE
		{
			get{ return _JYJE; }
			set
			{
				_JYJE = value;
				RaisePropertyChanged("JYJE");
			}
		}

		/// <summary>
		/// 总计
		/// </summary>		
		private string _ZJ;
		/// <summary>
		/// No other setter updates ZJ, so any total shown from this row is only what a caller last
		/// assigned.
		/// </summary>
		public string ZJ
		{
			get{ return _ZJ; }
			set
			{
				_ZJ = value;
				RaisePropertyChanged("ZJ");
			}
		}

		#endregion
    }
}
