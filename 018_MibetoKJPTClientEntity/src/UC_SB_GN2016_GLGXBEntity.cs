/*
 * Represents one row of a related-party relationship table. It exposes seventeen private fields
 * through properties that store the incoming value and then call the inherited
 * RaisePropertyChanged with the property name. Identity data (GLFMC, ZJZL, ZJHM), relationship
 * type and country or region are independent strings with no cross-validation. QSRQ and JZRQ are
 * dates kept as text, so no format is enforced and the start is never compared with the cutoff.
 * Only CZWDXH is a nullable integer.
 */
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// 关联关系表
	/// </summary>
	public class UC_SB_GN2016_GLGXBEntity:BaseEntity
	{
		#region Model
		string _BBXMBM;
		string _BBXMMC;
		string _BZ;
		string _CZWDBH;
		int? _CZWDXH;
		string _GJDQ;
		string _GLFLX;
		string _GLFMC;
		string _GLGXLX;
		string _GXR;
		string _GXSJ;
		string _HC;
		/// <summary>
		/// The date is kept as text, and the getter returns whatever format a caller assigned,
		/// unchanged.
		/// </summary>
		string _JZRQ;
		string _QSRQ;
		string _ZJ;
		string _ZJHM;
		string _ZJZL;
		/// <summary>
		/// 报表项目编码
		/// </summary>
		public string BBXMBM
		{
			get{ return _BBXMBM; }
			set 
			{ 
				_BBXMBM=value;
				RaisePropertyChanged("BBXMBM");
			}
		}
		/// <summary>
		/// 报表项目名称
		/// </summary>
		public string BBXMMC
		{
			get{ return _BBXMMC; }
			set 
			{ 
				_BBXMMC=value;
				RaisePropertyChanged("BBXMMC");
			}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string BZ
		{
			get{ return _BZ; }
			set 
			{ 
				_BZ=value;
				RaisePropertyChanged("BZ");
			}
		}
		/// <summary>
		/// 存在问题编号
		/// </summary>
		public string CZWDBH
		{
			get{ return _CZWDBH; }
			set 
			{ 
				_CZWDBH=value;
				RaisePropertyChanged("CZWDBH");
			}
		}
		/// <summary>
		/// 存在问题序号
		/// </summary>
		public int? CZWDXH
		{
			get{ return _CZWDXH; }
			set 
			{ 
				_CZWDXH=value;
				RaisePropertyChanged("CZWDXH");
			}
		}
		/// <summary>
		/// 国家地区
		/// </summary>
		public string GJDQ
		{
			get{ return _GJDQ; }
			set 
			{ 
				_GJDQ=value;
				RaisePropertyChanged("GJDQ");
			}
		}
		/// <summary>
		/// 关联方类型
		/// </summary>
		public string GLFLX
		{
			get{ return _GLFLX; }
			set 
			{ 
				_GLFLX=value;
				RaisePropertyChanged("GLFLX");
			}
		}
		/// <summary>
		/// 关联方名称
		/// </summary>
		public string GLFMC
		{
			get{ return _GLFMC; }
			set 
			{ 
				_GLFMC=value;
				RaisePropertyChanged("GLFMC");
			}
		}
		/// <summary>
		/// 关联关系类型
		/// </summary>
		public string GLGXLX
		{
			get{ return _GLGXLX; }
			set 
			{ 
				_GLGXLX=value;
				RaisePropertyChanged("GLGXLX");
			}
		}
		/// <summary>
		/// 更新人
		/// </summary>
		public string GXR
		{
			get{ return _GXR; }
			set 
			{ 
				_GXR=value;
				RaisePropertyChanged("GXR");
			}
		}
		/// <summary>
		/// 更新时间
		/// </summary>
		public string GXSJ
		{
			get{ return _GXSJ; }
			set 
			{ 
				_GXSJ=value;
				RaisePropertyChanged("GXSJ");
			}
		}
		/// <summary>
		/// 行次
		/// </summary>
		public string HC
		{
			get{ return _HC; }
			set 
			{ 
				_HC=value;
				RaisePropertyChanged("HC");
			}
		}
		/// <summary>
		/// 截止日期
		/// </summary>
		public string JZRQ
		{
			get{ return _JZRQ; }
			set 
			{ 
				_JZRQ=value;
				RaisePropertyChanged("JZRQ");
			}
		}
		/// <summary>
		/// 起始日期
		/// </summary>
		public string QSRQ
		{
			get{ return _QSRQ; }
			set 
			{ 
				_QSRQ=value;
				RaisePropertyChanged("QSRQ");
			}
		}
		/// <summary>
		/// 中介
		/// </summary>
		public string ZJ
		{
			get{ return _ZJ; }
			set 
			{ 
				// This setter follows the same store-then-notify pattern and passes the value
				// through untouched.
				_ZJ=value;
				RaisePropertyChanged("ZJ");
			}
		}
		/// <summary>
		/// 证件号码
		/// </summary>
		public string ZJHM
		{
			get{ return _ZJHM; }
			set 
			{ 
				// The identification number is kept as text, so leading zeros survive: "0012"
				// stays "0012", where a numeric type would turn it into 12.
				_ZJHM=value;
				RaisePropertyChanged("ZJHM");
			}
		}
		/// <summary>
		/// 证件种类
		/// </summary>
		public string ZJZL
		{
			get{ return _ZJZL; }
			set 
			{ 
				// ZJZL and ZJHM are set independently, so changing the document type does not
				// clear the number.
				_ZJZL=value;
				RaisePropertyChanged("ZJZL");
			}
		}
		#endregion Model

	}
}
