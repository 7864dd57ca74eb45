/*
 * Holds one row carrying two item columns: the unsuffixed BBXMBM, BBXMMC, BQJE and SNJE form the
 * first, and the same names ending in 1 form the second, each backed by its own field. CZWDBH,
 * CZWDXH and ZJ belong to the whole row. Setters accept any string, including null, and then call
 * RaisePropertyChanged with the property's literal name.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_JRQYCWBB_BXL_XJLLBEntity : BaseEntity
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
		/// <summary>
		/// BBXMBM1 is independent of BBXMBM, so filling the second column means setting each of
		/// BBXMBM1, BBXMMC1, BQJE1 and SNJE1 on its own.
		/// </summary>
		public string BBXMBM1
		{
			get
			{
				return this._BBXMBM1;
			}
			set
			{
				this._BBXMBM1 = value;
				this.RaisePropertyChanged("BBXMBM1");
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
		public string BBXMMC1
		{
			get
			{
				return this._BBXMMC1;
			}
			set
			{
				this._BBXMMC1 = value;
				this.RaisePropertyChanged("BBXMMC1");
			}
		}
		public string BQJE
		{
			get
			{
				return this._BQJE;
			}
			set
			{
				this._BQJE = value;
				this.RaisePropertyChanged("BQJE");
			}
		}
		public string BQJE1
		{
			get
			{
				return this._BQJE1;
			}
			set
			{
				this._BQJE1 = value;
				this.RaisePropertyChanged("BQJE1");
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
		public string SNJE
		{
			get
			{
				return this._SNJE;
			}
			set
			{
				this._SNJE = value;
				this.RaisePropertyChanged("SNJE");
			}
		}
		public string SNJE1
		{
			get
			{
				return this._SNJE1;
			}
			set
			{
				this._SNJE1 = value;
				this.RaisePropertyChanged("SNJE1");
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
		private string _BBXMBM1;
		private string _BBXMMC;
		private string _BBXMMC1;
		private string _BQJE;
		private string _BQJE1;
		private string _CZWDBH;
		/// <summary>
		/// CZWDXH is the only non-string value and reads null until assigned.
		/// </summary>
		private int? _CZWDXH;
		private string _SNJE;
		private string _SNJE1;
		private string _ZJ;
	}
}
