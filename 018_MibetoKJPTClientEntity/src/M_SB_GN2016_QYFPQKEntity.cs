/*
 * A bindable row for an amount breakdown. The amounts JNGLJE, JNFGLJE, JWGLJE, JWFGLJE and GXHLJE,
 * along with ZJ, are separate string fields. Each setter writes its field and then announces the
 * change by property name. No arithmetic links these properties, so ZJ does not follow the others
 * on its own. ID and CZWDXH are nullable integers, and everything else starts as null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.Prism.ViewModel;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_GN2016_QYFPQKEntity : BaseEntity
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
		/// Stored verbatim. An empty string and null are distinct values here, and the setter
		/// accepts both.
		/// </summary>
		private string _GXHLJE;
		public string GXHLJE
		{
			get{ return _GXHLJE; }
			set
			{
				// The field is set first and the notification raised second, so a handler reading
				// GXHLJE during the event sees the new value.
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

		private string _JNFGLJE;
		public string JNFGLJE
		{
			get{ return _JNFGLJE; }
			set
			{
				_JNFGLJE = value;
				RaisePropertyChanged("JNFGLJE");
			}
		}

		private string _JNGLJE;
		public string JNGLJE
		{
			get{ return _JNGLJE; }
			set
			{
				_JNGLJE = value;
				RaisePropertyChanged("JNGLJE");
			}
		}

		private string _JWFGLJE;
		public string JWFGLJE
		{
			get{ return _JWFGLJE; }
			set
			{
				_JWFGLJE = value;
				RaisePropertyChanged("JWFGLJE");
			}
		}

		private string _JWGLJE;
		public string JWGLJE
		{
			get{ return _JWGLJE; }
			set
			{
				_JWGLJE = value;
				RaisePropertyChanged("JWGLJE");
			}
		}

		/// <summary>
		/// 总计
		/// </summary>		
		private string _ZJ;
		/// <summary>
		/// Assigning a new total raises exactly one notification, for "ZJ" only. Listeners bound to
		/// the individual amount properties are not told.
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
