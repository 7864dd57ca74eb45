/*
 * A bindable row of investment and equity figures. Each public property wraps a private field, and
 * its setter stores the value and then raises a change notification with the property's name. The
 * amounts SSZBJE, ZBFJJE, SYZQYJE and PJQYTZJE are independent strings, so no average or total is
 * derived inside the class. ID and CZWDXH are nullable integers, and all values start as null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.Prism.ViewModel;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_GN2016_QYTZQKEntity : BaseEntity
    {
		#region 属性

		/// <summary>
		/// ID
		/// </summary>		
		private Nullable<int> _ID;
		public Nullable<int> ID
		{
			// Nullable, so reads return null until an ID is assigned.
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
		/// Although it sits beside the other amounts, it is not computed from them. Callers must
		/// assign it, or it stays null.
		/// </summary>
		private string _PJQYTZJE;
		public string PJQYTZJE
		{
			get{ return _PJQYTZJE; }
			set
			{
				_PJQYTZJE = value;
				RaisePropertyChanged("PJQYTZJE");
			}
		}

		private string _SSZBJE;
		public string SSZBJE
		{
			get{ return _SSZBJE; }
			set
			{
				_SSZBJE = value;
				RaisePropertyChanged("SSZBJE");
			}
		}

		/// <summary>
		/// 所有者权益金额
		/// </summary>		
		private string _SYZQYJE;
		public string SYZQYJE
		{
			get{ return _SYZQYJE; }
			set
			{
				_SYZQYJE = value;
				RaisePropertyChanged("SYZQYJE");
			}
		}

		/// <summary>
		/// 月份
		/// </summary>		
		private string _YF;
		/// <summary>
		/// A month kept as text, so "3" and "03" are different values and no range such as 1 to 12
		/// is enforced.
		/// </summary>
		public string YF
		{
			get{ return _YF; }
			set
			{
				_YF = value;
				RaisePropertyChanged("YF");
			}
		}

		private string _ZBFJJE;
		public string ZBFJJE
		{
			get{ return _ZBFJJE; }
			set
			{
				// Raises only "ZBFJJE", so listeners showing ZJ are not notified when a component
				// amount changes.
				_ZBFJJE = value;
				RaisePropertyChanged("ZBFJJE");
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

		#endregion
    }
}
