/*
 * Represents one detail row of related-party transaction summaries as fourteen bindable
 * properties. Each is backed by a private field and calls the inherited RaisePropertyChanged after
 * storing the value. The amount columns JNGLJYJE, JWGLJYJE, GLJYHJ and JYZJE are independent
 * strings, so setting the domestic and foreign amounts does not fill in the total. CZWDXH is the
 * only nullable integer, and all fields are null on a new instance.
 */
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// 关联交易往来汇总明细表
	/// </summary>
	public class UC_SB_GN2016_GLHZMXEntity:BaseEntity
	{
		#region Model
		string _BBXMBM;
		string _BBXMMC;
		string _BZ;
		string _CZWDBH;
		int? _CZWDXH;
		string _GLJYHJ;
		string _GLJYLX;
		string _GXR;
		string _GXSJ;
		string _HC;
		string _JNGLJYJE;
		string _JWGLJYJE;
		string _JYZJE;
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
		/// 关联交易合计
		/// </summary>
		public string GLJYHJ
		{
			get{ return _GLJYHJ; }
			set 
			{ 
				// GLJYHJ is not derived: with JNGLJYJE at "30" and JWGLJYJE at "70", GLJYHJ stays
				// null until something assigns "100".
				_GLJYHJ=value;
				RaisePropertyChanged("GLJYHJ");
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
				// The transaction type is free text, and no code list restricts what may be
				// assigned.
				_GLJYLX=value;
				RaisePropertyChanged("GLJYLX");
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
		/// 境内关联交易金额
		/// </summary>
		public string JNGLJYJE
		{
			get{ return _JNGLJYJE; }
			set 
			{ 
				_JNGLJYJE=value;
				RaisePropertyChanged("JNGLJYJE");
			}
		}
		/// <summary>
		/// 境外关联交易金额
		/// </summary>
		public string JWGLJYJE
		{
			get{ return _JWGLJYJE; }
			set 
			{ 
				_JWGLJYJE=value;
				RaisePropertyChanged("JWGLJYJE");
			}
		}
		/// <summary>
		/// 交易总金额
		/// </summary>
		public string JYZJE
		{
			get{ return _JYZJE; }
			set 
			{ 
				// JYZJE is also independent of GLJYHJ, so keeping the two consistent is up to
				// whoever fills the row.
				_JYZJE=value;
				RaisePropertyChanged("JYZJE");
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
		#endregion Model

	}
}
