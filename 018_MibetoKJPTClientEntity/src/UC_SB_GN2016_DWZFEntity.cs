/*
 * Represents one row of an outbound-payment table: twelve private fields, each exposed by a
 * property whose setter stores the value and then calls the inherited RaisePropertyChanged with
 * the property name. BNDXJWZFJE and JWGLFJFJE are plain strings, so amounts are neither parsed nor
 * summed, and ZJ changes only when it is assigned. All fields start null, including CZWDXH, which
 * is a nullable integer.
 */
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// 对外支付
	/// </summary>
	public class UC_SB_GN2016_DWZFEntity:BaseEntity
	{
		#region Model
		string _BBXMBM;
		string _BBXMMC;
		string _BNDXJWZFJE;
		string _BZ;
		string _CZWDBH;
		int? _CZWDXH;
		string _GXR;
		string _GXSJ;
		string _HC;
		string _JWGLFJFJE;
		string _XM;
		string _ZJ;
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
		/// 本年度向境外支付金额
		/// </summary>
		public string BNDXJWZFJE
		{
			get{ return _BNDXJWZFJE; }
			set 
			{ 
				// Any text is accepted, so "1,000.00" and "abc" are stored alike; no parsing into
				// a number happens here.
				_BNDXJWZFJE=value;
				RaisePropertyChanged("BNDXJWZFJE");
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
		/// This property is undocumented but follows the same store-then-notify pattern under the
		/// name "JWGLFJFJE".
		/// </summary>
		public string JWGLFJFJE
		{
			get{ return _JWGLFJFJE; }
			set 
			{ 
				// The field is set first and the notification second, so anything that reads
				// JWGLFJFJE during the call sees the assigned value.
				_JWGLFJFJE=value;
				RaisePropertyChanged("JWGLFJFJE");
			}
		}
		/// <summary>
		/// 项目
		/// </summary>
		public string XM
		{
			get{ return _XM; }
			set 
			{ 
				_XM=value;
				RaisePropertyChanged("XM");
			}
		}
		/// <summary>
		/// 总计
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
		#endregion Model

	}
}
