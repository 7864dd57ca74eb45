/*
 * Holds one row of a report section as a flat set of bindable properties. Each private field backs
 * a public property whose setter stores the value and then calls RaisePropertyChanged with that
 * property's own name, so bound views and other listeners refresh. ID and CZWDXH are nullable
 * integers. Every other value, including amounts, dates and counts, is kept as a string and is
 * never parsed or checked here. Fields start as null, except XXXX, which starts with a fixed
 * non-empty text. No property reads or writes another, so callers can set them in any order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.Prism.ViewModel;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 境外关联信息
    /// </summary>
    public class M_SB_GN2016_JWGLXXEntity : BaseEntity
    {
		#region XXXX
		/// <summary>
		/// The initializer means a newly created instance returns this text from XXXX rather than
		/// null until something assigns a new value.
		/// </summary>
		private string _XXXX = "详细消息";
		public string XXXX 
		{
			get { return _XXXX; } 
			set
			{
				_XXXX = value;
				// The call uses this. explicitly where the other setters do not, but it works the
				// same way: the name passed must match the property name exactly, or listeners
				// bound to XXXX are never told of the change.
				this.RaisePropertyChanged("XXXX");
			}
		}	

        #endregion

		#region 属性

		/// <summary>
		/// ID
		/// </summary>		
		private Nullable<int> _ID;
		/// <summary>
		/// Nullable so a row can have no ID. It stays null until assigned, and HasValue tells the
		/// two cases apart.
		/// </summary>
		public Nullable<int> ID
		{
			get{ return _ID; }
			set
			{
				// The field is written before the notification so that any handler reading ID
				// during the event already sees the new value. Swapping the two lines would hand
				// listeners the old one.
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
				// The setter does not compare old and new values, so assigning the same code twice
				// raises two notifications.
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
		/// A plain string that is null until set. The setter accepts any text, including an empty
		/// string, without checks.
		/// </summary>
		private string _BZGBCWBB;
		public string BZGBCWBB
		{
			get{ return _BZGBCWBB; }
			set
			{
				_BZGBCWBB = value;
				RaisePropertyChanged("BZGBCWBB");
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
		/// <summary>
		/// Same nullable-int shape as ID: null means no sequence number has been assigned yet.
		/// </summary>
		public Nullable<int> CZWDXH
		{
			get{ return _CZWDXH; }
			set
			{
				_CZWDXH = value;
				RaisePropertyChanged("CZWDXH");
			}
		}

		private string _DLFr;
		public string DLFr
		{
			get{ return _DLFr; }
			set
			{
				_DLFr = value;
				RaisePropertyChanged("DLFr");
			}
		}

		private string _DLHS;
		public string DLHS
		{
			get{ return _DLHS; }
			set
			{
				_DLHS = value;
				RaisePropertyChanged("DLHS");
			}
		}

		/// <summary>
		/// 法定代表人
		/// </summary>		
		private string _FDDBR;
		public string FDDBR
		{
			get{ return _FDDBR; }
			set
			{
				_FDDBR = value;
				RaisePropertyChanged("FDDBR");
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
		/// Kept as a string, so no date parsing happens here. Whatever text is assigned, even an
		/// empty string, is stored and announced as given.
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
		/// 经营地址
		/// </summary>		
		private string _JYDZ;
		public string JYDZ
		{
			get{ return _JYDZ; }
			set
			{
				_JYDZ = value;
				RaisePropertyChanged("JYDZ");
			}
		}

		/// <summary>
		/// 经营地址国家地区
		/// </summary>		
		private string _JYDZGJDQ;
		public string JYDZGJDQ
		{
			get{ return _JYDZGJDQ; }
			set
			{
				_JYDZGJDQ = value;
				RaisePropertyChanged("JYDZGJDQ");
			}
		}

		/// <summary>
		/// 记账本位币
		/// </summary>		
		private string _JZBWB;
		public string JZBWB
		{
			get{ return _JZBWB; }
			set
			{
				_JZBWB = value;
				RaisePropertyChanged("JZBWB");
			}
		}

		private string _JZRQ;
		public string JZRQ
		{
			get{ return _JZRQ; }
			set
			{
				_JZRQ = value;
				RaisePropertyChanged("JZRQ");
			}
		}

		/// <summary>
		/// 纳税人名称
		/// </summary>		
		private string _NSRMC;
		public string NSRMC
		{
			get{ return _NSRMC; }
			set
			{
				_NSRMC = value;
				RaisePropertyChanged("NSRMC");
			}
		}

		/// <summary>
		/// 纳税人识别号
		/// </summary>		
		private string _NSRSBH;
		public string NSRSBH
		{
			get{ return _NSRSBH; }
			set
			{
				_NSRSBH = value;
				RaisePropertyChanged("NSRSBH");
			}
		}

		private string _QSRQ;
		public string QSRQ
		{
			get{ return _QSRQ; }
			set
			{
				_QSRQ = value;
				RaisePropertyChanged("QSRQ");
			}
		}

		private string _SJSF;
		public string SJSF
		{
			get{ return _SJSF; }
			set
			{
				_SJSF = value;
				RaisePropertyChanged("SJSF");
			}
		}

		private string _SSGPDM;
		public string SSGPDM
		{
			get{ return _SSGPDM; }
			set
			{
				_SSGPDM = value;
				RaisePropertyChanged("SSGPDM");
			}
		}

		private string _SSGS;
		public string SSGS
		{
			get{ return _SSGS; }
			set
			{
				_SSGS = value;
				RaisePropertyChanged("SSGS");
			}
		}

		private string _SSHY;
		public string SSHY
		{
			get{ return _SSHY; }
			set
			{
				_SSHY = value;
				RaisePropertyChanged("SSHY");
			}
		}

		private string _SSJYS;
		public string SSJYS
		{
			get{ return _SSJYS; }
			set
			{
				_SSJYS = value;
				RaisePropertyChanged("SSJYS");
			}
		}

		private string _SSYH;
		public string SSYH
		{
			get{ return _SSYH; }
			set
			{
				_SSYH = value;
				RaisePropertyChanged("SSYH");
			}
		}

		private string _SZMC;
		public string SZMC
		{
			get{ return _SZMC; }
			set
			{
				_SZMC = value;
				RaisePropertyChanged("SZMC");
			}
		}

		private string _TZZEBZ;
		public string TZZEBZ
		{
			get{ return _TZZEBZ; }
			set
			{
				_TZZEBZ = value;
				RaisePropertyChanged("TZZEBZ");
			}
		}

		/// <summary>
		/// An amount held as text. Assigning "1000.00" and then "1000" stores two different strings
		/// and raises two notifications, because nothing normalises or compares the values.
		/// </summary>
		private string _TZZEJE;
		public string TZZEJE
		{
			get{ return _TZZEJE; }
			set
			{
				_TZZEJE = value;
				RaisePropertyChanged("TZZEJE");
			}
		}

		/// <summary>
		/// 序号
		/// </summary>		
		private string _XH;
		public string XH
		{
			get{ return _XH; }
			set
			{
				_XH = value;
				RaisePropertyChanged("XH");
			}
		}

		/// <summary>
		/// 营业范围
		/// </summary>		
		private string _YYFW;
		public string YYFW
		{
			get{ return _YYFW; }
			set
			{
				_YYFW = value;
				RaisePropertyChanged("YYFW");
			}
		}

		/// <summary>
		/// 注册地址
		/// </summary>		
		private string _ZCDZ;
		public string ZCDZ
		{
			get{ return _ZCDZ; }
			set
			{
				_ZCDZ = value;
				RaisePropertyChanged("ZCDZ");
			}
		}

		/// <summary>
		/// 注册地址国家地区
		/// </summary>		
		private string _ZCDZGJDQ;
		public string ZCDZGJDQ
		{
			get{ return _ZCDZGJDQ; }
			set
			{
				_ZCDZGJDQ = value;
				RaisePropertyChanged("ZCDZGJDQ");
			}
		}

		/// <summary>
		/// 注册资本币种
		/// </summary>		
		private string _ZCZBBZ;
		public string ZCZBBZ
		{
			get{ return _ZCZBBZ; }
			set
			{
				_ZCZBBZ = value;
				RaisePropertyChanged("ZCZBBZ");
			}
		}

		/// <summary>
		/// 注册资本金额
		/// </summary>		
		private string _ZCZBJE;
		public string ZCZBJE
		{
			get{ return _ZCZBJE; }
			set
			{
				_ZCZBJE = value;
				RaisePropertyChanged("ZCZBJE");
			}
		}

		/// <summary>
		/// 总计
		/// </summary>		
		private string _ZJ;
		/// <summary>
		/// The total is stored, not computed. Nothing in this class sums other properties, so ZJ
		/// changes only when a caller assigns it.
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

		#endregion
    }
}
