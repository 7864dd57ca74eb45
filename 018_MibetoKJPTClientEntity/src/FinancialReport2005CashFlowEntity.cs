/*
 * Holds one row with a single item column: BBXMBM, BBXMMC, JE and ZJ are unchecked strings and
 * CZWDXH is a nullable int. Each setter writes its field and then calls RaisePropertyChanged with
 * the property name. There is no equality check, so assigning the value already held still makes
 * that call.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity : BaseEntity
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
		public string JE
		{
			get
			{
				return this._JE;
			}
			set
			{
				this._JE = value;
				this.RaisePropertyChanged("JE");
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
		private string _CZWDBH;
		private int? _CZWDXH;
		private string _JE;
		private string _ZJ;
	}
}
