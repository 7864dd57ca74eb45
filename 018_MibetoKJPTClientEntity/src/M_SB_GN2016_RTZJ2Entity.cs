/*
 * A bindable row for a transaction entry whose setters each store the value and then raise a
 * change notification named after the property. Three properties start with preset text: BZ,
 * GLJYLX and PJGLZQTZJE hold non-null defaults from construction. The other strings start as null,
 * and ID and CZWDXH are nullable integers. Amounts and day counts are plain strings, and none is
 * derived from another.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.Prism.ViewModel;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_GN2016_RTZJ2Entity : BaseEntity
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
		private string _BZ = "1";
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
		private string _GLJYLX = "关联融出资金（全部）";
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
		public string HC
		{
			get{ return _HC; }
			set
			{
				_HC = value;
				RaisePropertyChanged("HC");
			}
		}

		private string _JDJE;
		public string JDJE
		{
			get{ return _JDJE; }
			set
			{
				_JDJE = value;
				RaisePropertyChanged("JDJE");
			}
		}

		/// <summary>
		/// JNGLJYJE and JWGLJYJE are separate inputs. JDJE and ZJ are not recomputed when either
		/// changes.
		/// </summary>
		private string _JNGLJYJE;
		public string JNGLJYJE
		{
			get{ return _JNGLJYJE; }
			set
			{
				_JNGLJYJE = value;
				RaisePropertyChanged("JNGLJYJE");
			}
		}

		private string _JWGLJYJE;
		public string JWGLJYJE
		{
			get{ return _JWGLJYJE; }
			set
			{
				_JWGLJYJE = value;
				RaisePropertyChanged("JWGLJYJE");
			}
		}

		/// <summary>
		/// Starts as a dash placeholder rather than null, so parsing an untouched instance's value
		/// as a number fails.
		/// </summary>
		private string _PJGLZQTZJE = "— —";
		public string PJGLZQTZJE
		{
			get{ return _PJGLZQTZJE; }
			set
			{
				_PJGLZQTZJE = value;
				RaisePropertyChanged("PJGLZQTZJE");
			}
		}

		/// <summary>
		/// A day count held as text, with no range or integer check.
		/// </summary>
		private string _SJZYTS;
		public string SJZYTS
		{
			get{ return _SJZYTS; }
			set
			{
				_SJZYTS = value;
				RaisePropertyChanged("SJZYTS");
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
