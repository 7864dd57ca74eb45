/*
 * Holds one row with HC and XM texts, the BQJE and SQJE figures, ZJ, CZWDBH and the nullable
 * CZWDXH. BQJE and SQJE are unrelated strings in separate fields, so neither is derived from or
 * checked against the other. A setter calls RaisePropertyChanged with its name even when the new
 * value equals the old one.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_CWBB_XJLLBEntity : BaseEntity
	{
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
		public string SQJE
		{
			get
			{
				return this._SQJE;
			}
			set
			{
				this._SQJE = value;
				this.RaisePropertyChanged("SQJE");
			}
		}
		public string XM
		{
			get
			{
				return this._XM;
			}
			set
			{
				this._XM = value;
				this.RaisePropertyChanged("XM");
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
		private string _BQJE;
		private string _CZWDBH;
		private int? _CZWDXH;
		private string _HC;
		private string _SQJE;
		private string _XM;
		private string _ZJ;
	}
}
