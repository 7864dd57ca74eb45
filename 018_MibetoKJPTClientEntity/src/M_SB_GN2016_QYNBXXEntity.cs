/*
 * A bindable row for a unit listing. Each setter writes the private field and then calls
 * RaisePropertyChanged with the property name, so views bound to this object refresh one property
 * at a time. ID and CZWDXH are nullable integers. The other properties, including the count YGSL,
 * are strings that start as null and are stored without parsing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.Prism.ViewModel;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_GN2016_QYNBXXEntity : BaseEntity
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
		/// 部门名称
		/// </summary>		
		private string _BMMC;
		public string BMMC
		{
			get{ return _BMMC; }
			set
			{
				_BMMC = value;
				RaisePropertyChanged("BMMC");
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

		/// <summary>
		/// No conversion to a date or time happens here; the string is stored exactly as given.
		/// </summary>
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
		/// Kept as plain text. Setting it does not touch BMMC, and no check ties the two together.
		/// </summary>
		private string _SJBMMC;
		public string SJBMMC
		{
			get{ return _SJBMMC; }
			set
			{
				_SJBMMC = value;
				RaisePropertyChanged("SJBMMC");
			}
		}

		/// <summary>
		/// 员工数量
		/// </summary>		
		private string _YGSL;
		/// <summary>
		/// A count held as a string, so "12" and "012" are different values, and a non-numeric
		/// entry is also accepted.
		/// </summary>
		public string YGSL
		{
			get{ return _YGSL; }
			set
			{
				_YGSL = value;
				RaisePropertyChanged("YGSL");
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
				_ZJ = value;
				RaisePropertyChanged("ZJ");
			}
		}

		/// <summary>
		/// 职责范围
		/// </summary>		
		private string _ZZFW;
		public string ZZFW
		{
			get{ return _ZZFW; }
			set
			{
				// The assignment happens before the notification so that a handler reading ZZFW
				// gets the new text.
				_ZZFW = value;
				RaisePropertyChanged("ZZFW");
			}
		}

		#endregion
    }
}
