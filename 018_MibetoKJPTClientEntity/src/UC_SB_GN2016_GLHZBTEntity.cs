/*
 * Represents one summary row of related-party transactions and balances: seventeen private fields
 * exposed as properties whose setters assign the value before calling the inherited
 * RaisePropertyChanged with the property's name. The amounts, such as PJGLZWTZJE and PJQYTZJE, and
 * the ratio ZZBL are plain strings. No average or ratio is computed here, even where one could be
 * derived from the other fields. CZWDXH alone is a nullable integer, and every field starts null.
 */
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// 关联交易往来汇总表
	/// </summary>
	public class UC_SB_GN2016_GLHZBTEntity:BaseEntity
	{
		#region Model
		string _BBXMBM;
		string _BBXMMC;
		string _BZ;
		string _CBFTXY;
		string _CZWDBH;
		int? _CZWDXH;
		string _GXR;
		string _GXSJ;
		string _HC;
		string _JRZFJE;
		string _PJGLZWTZJE;
		string _PJQYTZJE;
		string _SJFTCBJE;
		string _TCBCJE;
		string _ZBTQZL;
		string _ZJ;
		string _ZZBL;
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
		/// 成本分摊协议
		/// </summary>
		public string CBFTXY
		{
			get{ return _CBFTXY; }
			set 
			{ 
				// CBFTXY stands apart from the cost-sharing amounts JRZFJE, SJFTCBJE and TCBCJE;
				// none of them is updated when another is set.
				_CBFTXY=value;
				RaisePropertyChanged("CBFTXY");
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
		/// 加入支付金额
		/// </summary>
		public string JRZFJE
		{
			get{ return _JRZFJE; }
			set 
			{ 
				_JRZFJE=value;
				RaisePropertyChanged("JRZFJE");
			}
		}
		/// <summary>
		/// 平均关联债务投资金额
		/// </summary>
		public string PJGLZWTZJE
		{
			get{ return _PJGLZWTZJE; }
			set 
			{ 
				// The average debt investment amount is stored as given; it is not combined with
				// PJQYTZJE or any other field.
				_PJGLZWTZJE=value;
				RaisePropertyChanged("PJGLZWTZJE");
			}
		}
		/// <summary>
		/// 平均权益投资金额
		/// </summary>
		public string PJQYTZJE
		{
			get{ return _PJQYTZJE; }
			set 
			{ 
				_PJQYTZJE=value;
				RaisePropertyChanged("PJQYTZJE");
			}
		}
		/// <summary>
		/// 实际分摊成本金额
		/// </summary>
		public string SJFTCBJE
		{
			get{ return _SJFTCBJE; }
			set 
			{ 
				_SJFTCBJE=value;
				RaisePropertyChanged("SJFTCBJE");
			}
		}
		/// <summary>
		/// 退出补偿金额
		/// </summary>
		public string TCBCJE
		{
			get{ return _TCBCJE; }
			set 
			{ 
				_TCBCJE=value;
				RaisePropertyChanged("TCBCJE");
			}
		}
		/// <summary>
		/// This property is undocumented but follows the same pattern, calling RaisePropertyChanged
		/// with "ZBTQZL".
		/// </summary>
		public string ZBTQZL
		{
			get{ return _ZBTQZL; }
			set 
			{ 
				_ZBTQZL=value;
				RaisePropertyChanged("ZBTQZL");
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
				_ZJ=value;
				RaisePropertyChanged("ZJ");
			}
		}
		/// <summary>
		/// 债资比例
		/// </summary>
		public string ZZBL
		{
			get{ return _ZZBL; }
			set 
			{ 
				// ZZBL is not recalculated when PJGLZWTZJE or PJQYTZJE change. For example,
				// setting those to "200" and "100" leaves ZZBL at its previous value until a
				// caller assigns "2" or a ratio in whatever format it uses.
				_ZZBL=value;
				RaisePropertyChanged("ZZBL");
			}
		}
		#endregion Model

	}
}
