/*
 * Holds one record as a bindable object whose public properties each wrap a private field. After
 * every write, each setter reports the property's own name through the inherited
 * RaisePropertyChanged. Thirteen bool properties sit alongside string and nullable int values.
 * None of the members reads another, so they can be filled in any order and no combination of
 * flags is enforced.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_GN2016_CYSTMDEntity : BaseEntity
	{
		/// <summary>
		/// ID is nullable, so an object not yet given an ID reads null, not 0.
		/// </summary>
		private int? _ID;
		private string _BBXMBM;
		private string _BBXMMC;
		/// <summary>
		/// The flag fields are plain bool, not bool?, so they start false. An unset flag cannot be
		/// told apart from one explicitly set to false.
		/// </summary>
		private bool _BX;
		private string _BZ;
		private bool _CG;
		private bool _CYGFHQTQYSY;
		private bool _CYGLWXZC;
		private string _CZWDBH;
		private int? _CZWDXH;
		private bool _FYYQY;
		private string _GJDQ;
		private string _GXR;
		private string _GXSJ;
		private string _HC;
		private bool _JRFW;
		private bool _JTNBRZ;
		private bool _LWFW;
		private bool _QT;
		private bool _SCZZ;
		private string _STMC;
		private string _STZCDZ;
		private bool _XSSCYXFX;
		private bool _XZGLZFZC;
		private bool _YF;
        private string _ZJ;
		public int? ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				this._ID = value;
				this.RaisePropertyChanged("ID");
			}
		}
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
		public bool BX
		{
			get
			{
				return this._BX;
			}
			// Each flag setter stores the value first and then raises the change, and it raises
			// even when the new value equals the old one. Writing true twice in a row therefore
			// produces two RaisePropertyChanged calls.
			set
			{
				this._BX = value;
				// This literal must stay equal to the property name, or the call reports a name no
				// property has.
				this.RaisePropertyChanged("BX");
			}
		}
		public string BZ
		{
			get
			{
				return this._BZ;
			}
			set
			{
				this._BZ = value;
				this.RaisePropertyChanged("BZ");
			}
		}
		public bool CG
		{
			get
			{
				return this._CG;
			}
			set
			{
				this._CG = value;
				this.RaisePropertyChanged("CG");
			}
		}
		public bool CYGFHQTQYSY
		{
			get
			{
				return this._CYGFHQTQYSY;
			}
			set
			{
				this._CYGFHQTQYSY = value;
				this.RaisePropertyChanged("CYGFHQTQYSY");
			}
		}
		public bool CYGLWXZC
		{
			get
			{
				return this._CYGLWXZC;
			}
			set
			{
				this._CYGLWXZC = value;
				this.RaisePropertyChanged("CYGLWXZC");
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
		public bool FYYQY
		{
			get
			{
				return this._FYYQY;
			}
			set
			{
				this._FYYQY = value;
				this.RaisePropertyChanged("FYYQY");
			}
		}
		public string GJDQ
		{
			get
			{
				return this._GJDQ;
			}
			set
			{
				this._GJDQ = value;
				this.RaisePropertyChanged("GJDQ");
			}
		}
		public string GXR
		{
			get
			{
				return this._GXR;
			}
			set
			{
				this._GXR = value;
				this.RaisePropertyChanged("GXR");
			}
		}
		public string GXSJ
		{
			get
			{
				return this._GXSJ;
			}
			set
			{
				this._GXSJ = value;
				this.RaisePropertyChanged("GXSJ");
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
		public bool JRFW
		{
			get
			{
				return this._JRFW;
			}
			set
			{
				this._JRFW = value;
				this.RaisePropertyChanged("JRFW");
			}
		}
		public bool JTNBRZ
		{
			get
			{
				return this._JTNBRZ;
			}
			set
			{
				this._JTNBRZ = value;
				this.RaisePropertyChanged("JTNBRZ");
			}
		}
		public bool LWFW
		{
			get
			{
				return this._LWFW;
			}
			set
			{
				this._LWFW = value;
				this.RaisePropertyChanged("LWFW");
			}
		}
		/// <summary>
		/// QT is independent of the other flags. Setting it to true neither clears nor sets any of
		/// them, and nothing stops every flag from being true at once or all from being false.
		/// </summary>
		public bool QT
		{
			get
			{
				return this._QT;
			}
			set
			{
				this._QT = value;
				this.RaisePropertyChanged("QT");
			}
		}
		public bool SCZZ
		{
			get
			{
				return this._SCZZ;
			}
			set
			{
				this._SCZZ = value;
				this.RaisePropertyChanged("SCZZ");
			}
		}
		public string STMC
		{
			get
			{
				return this._STMC;
			}
			set
			{
				this._STMC = value;
				this.RaisePropertyChanged("STMC");
			}
		}
		public string STZCDZ
		{
			get
			{
				return this._STZCDZ;
			}
			set
			{
				this._STZCDZ = value;
				this.RaisePropertyChanged("STZCDZ");
			}
		}
		public bool XSSCYXFX
		{
			get
			{
				return this._XSSCYXFX;
			}
			set
			{
				this._XSSCYXFX = value;
				this.RaisePropertyChanged("XSSCYXFX");
			}
		}
		public bool XZGLZFZC
		{
			get
			{
				return this._XZGLZFZC;
			}
			set
			{
				this._XZGLZFZC = value;
				this.RaisePropertyChanged("XZGLZFZC");
			}
		}
		/// <summary>
		/// YF follows the same store-then-raise order as the other flags, so a handler sees the new
		/// value.
		/// </summary>
		public bool YF
		{
			get
			{
				return this._YF;
			}
			set
			{
				this._YF = value;
				this.RaisePropertyChanged("YF");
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
		/// <summary>
		/// The constructor does nothing. When it returns, all flags are false, and all strings and
		/// both nullable ints are null.
		/// </summary>
		public M_SB_GN2016_CYSTMDEntity()
		{
		}
	}
}
