/*
 * Holds one row in which BNS and SNS are two independent string figures beside the HC, XMMC and ZJ
 * texts, with CZWDXH as a nullable int that stays null until set. Setters store whatever they
 * receive and then call RaisePropertyChanged with the matching name, so parsing and checking BNS
 * or SNS as numbers is left to the code that reads them.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity : BaseEntity
	{
		public string BNS
		{
			get
			{
				return this._BNS;
			}
			set
			{
				this._BNS = value;
				this.RaisePropertyChanged("BNS");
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
		public string HC
		{
			get
			{
				return this._HC;
			}
			set
			{
				this._HC = value;
				this.RaisePropertyChanged("HC");
			}
		}
		public string SNS
		{
			get
			{
				return this._SNS;
			}
			set
			{
				this._SNS = value;
				this.RaisePropertyChanged("SNS");
			}
		}
		public string XMMC
		{
			get
			{
				return this._XMMC;
			}
			set
			{
				this._XMMC = value;
				this.RaisePropertyChanged("XMMC");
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
		private string _BNS;
		private string _CZWDBH;
		private int? _CZWDXH;
		private string _HC;
		private string _SNS;
		private string _XMMC;
		private string _ZJ;
	}
}
