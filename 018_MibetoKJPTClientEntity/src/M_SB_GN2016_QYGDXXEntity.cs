/*
 * A bindable record for one holder row with identity and stake details. Each setter copies the
 * incoming value into its private field and then raises a change notification named after the
 * property. All properties are independent, so they can be filled in any order, and setting one
 * never changes another. Only ID and CZWDXH are nullable integers. The rest, including the share
 * ratio and the start date, are strings that default to null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.Prism.ViewModel;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_GN2016_QYGDXXEntity : BaseEntity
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
		/// 持股比例
		/// </summary>		
		private string _CGBL;
		/// <summary>
		/// A ratio stored as text: "30%" and "0.3" are both accepted unchanged. Nothing checks that
		/// the ratios of several rows add up to 100.
		/// </summary>
		public string CGBL
		{
			get{ return _CGBL; }
			set
			{
				_CGBL = value;
				RaisePropertyChanged("CGBL");
			}
		}

		/// <summary>
		/// 持股起始日期
		/// </summary>		
		private string _CGQSRQ;
		/// <summary>
		/// A date kept as a string with no parsing. Its format is whatever the caller supplies, and
		/// invalid dates are stored too.
		/// </summary>
		public string CGQSRQ
		{
			get{ return _CGQSRQ; }
			set
			{
				_CGQSRQ = value;
				RaisePropertyChanged("CGQSRQ");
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
		public string GJDQ
		{
			get{ return _GJDQ; }
			set
			{
				_GJDQ = value;
				RaisePropertyChanged("GJDQ");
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
		/// 注册类型
		/// </summary>		
		private string _ZCLX;
		public string ZCLX
		{
			get{ return _ZCLX; }
			set
			{
				_ZCLX = value;
				RaisePropertyChanged("ZCLX");
			}
		}

		/// <summary>
		/// 总计
		/// </summary>		
		private string _ZJ;
		/// <summary>
		/// ZJ and ZJHM differ only by their last two letters. The strings passed to
		/// RaisePropertyChanged are what keep their notifications apart.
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

		/// <summary>
		/// 证件号码
		/// </summary>		
		private string _ZJHM;
		/// <summary>
		/// An identifier held as text, which keeps leading zeros and letters that an integer field
		/// would lose.
		/// </summary>
		public string ZJHM
		{
			get{ return _ZJHM; }
			set
			{
				_ZJHM = value;
				RaisePropertyChanged("ZJHM");
			}
		}

		/// <summary>
		/// 证件种类
		/// </summary>		
		private string _ZJZL;
		/// <summary>
		/// The setter does not cross-check ZJZL against ZJHM, so either can be changed alone.
		/// </summary>
		public string ZJZL
		{
			get{ return _ZJZL; }
			set
			{
				_ZJZL = value;
				RaisePropertyChanged("ZJZL");
			}
		}

		#endregion
    }
}
