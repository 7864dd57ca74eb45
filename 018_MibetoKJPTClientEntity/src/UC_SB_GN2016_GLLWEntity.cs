/*
 * Represents one related-party service row as fourteen bindable properties. Each is a private
 * field with a getter that returns it and a setter that stores the value and then calls the
 * inherited RaisePropertyChanged with the property's name. Counterparty name, transaction type and
 * content are free text. The amount columns are strings that are neither parsed nor totalled.
 * CZWDXH is a nullable integer and the other fields are strings, all null until set.
 */
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// 关联劳务
	/// </summary>
	public class UC_SB_GN2016_GLLWEntity:BaseEntity
	{
		#region Model
		string _BBXMBM;
		string _BBXMMC;
		string _BZ;
		string _CZWDBH;
		int? _CZWDXH;
		string _GLFMC;
		string _GLJYLX;
		string _GLJYNR;
		string _GXR;
		string _GXSJ;
		string _HC;
		string _JYBL;
		string _JYJE;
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
		/// 关联交易类型
		/// </summary>
		public string GLJYLX
		{
			get{ return _GLJYLX; }
			set 
			{ 
				_GLJYLX=value;
				RaisePropertyChanged("GLJYLX");
			}
		}
		/// <summary>
		/// 关联交易内容
		/// </summary>
		public string GLJYNR
		{
			get{ return _GLJYNR; }
			set 
			{ 
				_GLJYNR=value;
				RaisePropertyChanged("GLJYNR");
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
		/// This property is undocumented, like JYJE below. It calls RaisePropertyChanged with
		/// "JYBL" and is not computed from JYJE or ZJ.
		/// </summary>
		public string JYBL
		{
			get{ return _JYBL; }
			set 
			{ 
				_JYBL=value;
				RaisePropertyChanged("JYBL");
			}
		}
		/// <summary>
		/// The amount is held as text and is not added into ZJ, which changes only when it is
		/// assigned itself.
		/// </summary>
		public string JYJE
		{
			get{ return _JYJE; }
			set 
			{ 
				_JYJE=value;
				RaisePropertyChanged("JYJE");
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
				// As in every setter here, the notification follows the assignment and fires even
				// when the value is unchanged.
				RaisePropertyChanged("ZJ");
			}
		}
		#endregion Model

	}
}
