/*
 * A bindable row describing a holder entry. Each public property wraps a private field, and every
 * setter stores the value and then calls RaisePropertyChanged with that property's name, which
 * must match exactly for bindings to update. ID and CZWDXH are nullable integers. The other
 * properties are strings that begin as null and take any text, so GXHLJE and ZJ are never summed
 * or validated here.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.Prism.ViewModel;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_GN2016_QYGDQKEntity : BaseEntity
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
		/// 股东类型
		/// </summary>		
		private string _GDLX;
		/// <summary>
		/// A type stored as text. The setter applies no list of allowed values.
		/// </summary>
		public string GDLX
		{
			get{ return _GDLX; }
			set
			{
				_GDLX = value;
				RaisePropertyChanged("GDLX");
			}
		}

		/// <summary>
		/// 股东名称
		/// </summary>		
		private string _GDMC;
		public string GDMC
		{
			get{ return _GDMC; }
			set
			{
				_GDMC = value;
				RaisePropertyChanged("GDMC");
			}
		}

		/// <summary>
		/// 国家地区
		/// </summary>		
		private string _GJDQ;
		/// <summary>
		/// Free text that is not checked against any list of regions. Null and empty values are
		/// both kept as given.
		/// </summary>
		public string GJDQ
		{
			get{ return _GJDQ; }
			set
			{
				_GJDQ = value;
				RaisePropertyChanged("GJDQ");
			}
		}

		/// <summary>
		/// An amount held as a string, so "1,000" and "1000" are different values and no numeric
		/// rounding occurs.
		/// </summary>
		private string _GXHLJE;
		public string GXHLJE
		{
			get{ return _GXHLJE; }
			set
			{
				_GXHLJE = value;
				RaisePropertyChanged("GXHLJE");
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
		/// 总计
		/// </summary>		
		private string _ZJ;
		public string ZJ
		{
			get{ return _ZJ; }
			set
			{
				// Storing before raising matters: handlers that read ZJ in response get the value
				// just assigned.
				_ZJ = value;
				RaisePropertyChanged("ZJ");
			}
		}

		#endregion
    }
}
