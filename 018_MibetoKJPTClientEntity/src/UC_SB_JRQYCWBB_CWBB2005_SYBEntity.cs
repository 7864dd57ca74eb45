/*
 * Holds one row with BBXMBM and BBXMMC texts, the BYS and BNLJS figures, ZJ, CZWDBH and a nullable
 * CZWDXH. Setters store each value unchecked and then call RaisePropertyChanged with the
 * property's literal name.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_JRQYCWBB_CWBB2005_SYBEntity : BaseEntity
	{
		public string BBXMBM
		{
			get
			{
				return this._BBXMBM;
			}
			set
			{
				this._BBXMBM = value;
				this.RaisePropertyChanged("BBXMBM");
			}
		}
		public string BBXMMC
		{
			get
			{
				return this._BBXMMC;
			}
			set
			{
				this._BBXMMC = value;
				this.RaisePropertyChanged("BBXMMC");
			}
		}
		/// <summary>
		/// Not computed from BYS, so the two can disagree. Both accept null or
		/// non-numeric text.
		/// </summary>
		public string BNLJS
		{
			get
			{
				return this._BNLJS;
			}
			set
			{
				this._BNLJS = value;
				this.RaisePropertyChanged("BNLJS");
			}
		}
		/// <summary>
		/// BYS is independent of BNLJS. For example, setting BYS to "100" and then BNLJS to "50"
		/// keeps both exactly, since neither setter reads or adjusts the other.
		/// </summary>
		public string BYS
		{
			get
			{
				return this._BYS;
			}
			set
			{
				this._BYS = value;
				this.RaisePropertyChanged("BYS");
			}
		}
		public string CZWDBH
		{
			get
			{
				return this._CZWDBH;
			}
			set
			{
				this._CZWDBH = value;
				this.RaisePropertyChanged("CZWDBH");
			}
		}
		public int? CZWDXH
		{
			get
			{
				return this._CZWDXH;
			}
			set
			{
				this._CZWDXH = value;
				this.RaisePropertyChanged("CZWDXH");
			}
		}
		public string ZJ
		{
			get
			{
				return this._ZJ;
			}
			set
			{
				this._ZJ = value;
				this.RaisePropertyChanged("ZJ");
			}
		}
		private string _BBXMBM;
		private string _BBXMMC;
		private string _BNLJS;
		private string _BYS;
		private string _CZWDBH;
		private int? _CZWDXH;
		private string _ZJ;
	}
}
