/*
 * Holds one row laid out as two parallel columns, each with its own BBXMBM, BBXMMC, NCYE and QMYE
 * value marked by the suffix 1 or 2, plus CZWDBH, CZWDXH and ZJ for the whole row. It has the same
 * property names and types as UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity, except that NCYE1, NCYE2, QMYE1
 * and QMYE2 stand where that class has NCS1, NCS2, NMS1 and NMS2. Neither class derives from the
 * other, so code cannot pass one where the other is expected.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_JRQYCWBB_BXL_ZCFZBEntity : BaseEntity
	{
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
		public string BBXMBM2
		{
			get
			{
				return this._BBXMBM2;
			}
			set
			{
				this._BBXMBM2 = value;
				this.RaisePropertyChanged("BBXMBM2");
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
		public string BBXMMC2
		{
			get
			{
				return this._BBXMMC2;
			}
			set
			{
				this._BBXMMC2 = value;
				this.RaisePropertyChanged("BBXMMC2");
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
		/// <summary>
		/// Amounts are kept as strings, so a total over NCYE1 and NCYE2 needs the caller to parse
		/// each one and handle null or blank text.
		/// </summary>
		public string NCYE1
		{
			get
			{
				return this._NCYE1;
			}
			set
			{
				this._NCYE1 = value;
				this.RaisePropertyChanged("NCYE1");
			}
		}
		public string NCYE2
		{
			get
			{
				return this._NCYE2;
			}
			set
			{
				this._NCYE2 = value;
				this.RaisePropertyChanged("NCYE2");
			}
		}
		public string QMYE1
		{
			get
			{
				return this._QMYE1;
			}
			set
			{
				this._QMYE1 = value;
				this.RaisePropertyChanged("QMYE1");
			}
		}
		public string QMYE2
		{
			get
			{
				return this._QMYE2;
			}
			set
			{
				this._QMYE2 = value;
				this.RaisePropertyChanged("QMYE2");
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
		private string _BBXMBM1;
		private string _BBXMBM2;
		private string _BBXMMC1;
		private string _BBXMMC2;
		private string _CZWDBH;
		private int? _CZWDXH;
		private string _NCYE1;
		private string _NCYE2;
		private string _QMYE1;
		private string _QMYE2;
		private string _ZJ;
	}
}
