/*
 * Holds one record as a bindable object. Every property returns its private field, and every
 * setter overwrites the field and then passes the property's own name to the inherited
 * RaisePropertyChanged. Apart from the nullable ints ID and CZWDXH, all values are strings. No
 * member reads another, so assignment order does not matter and nothing is validated or derived.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_GN2016_GLGXBEntity : BaseEntity
	{
		private int? _ID;
		private string _BBXMBM;
		private string _BBXMMC;
		private string _GJZCDDM;
		private string _BZ;
		private string _CZWDBH;
		private int? _CZWDXH;
		private string _GJDQ;
		/// <summary>
		/// GLFLX, GLFMC and GLGXLX are free strings, and this class holds no list of allowed values
		/// for them.
		/// </summary>
		private string _GLFLX;
		private string _GLFMC;
		private string _GLGXLX;
		private string _GXR;
		private string _GXSJ;
		private string _HC;
		/// <summary>
		/// JZRQ and QSRQ are separate strings, with no check of their format or of which one comes
		/// first.
		/// </summary>
		private string _JZRQ;
		private string _QSRQ;
		private string _ZJ;
		/// <summary>
		/// ZJHM and ZJZL are stored independently, and a value in one is never checked against the
		/// other.
		/// </summary>
		private string _ZJHM;
		private string _ZJZL;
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
		public string GJZCDDM
		{
			get
			{
				return this._GJZCDDM;
			}
			set
			{
				this._GJZCDDM = value;
				this.RaisePropertyChanged("GJZCDDM");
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
		public string GLFLX
		{
			get
			{
				return this._GLFLX;
			}
			// The setter stores the value before raising the change, so a handler reading GLFLX
			// during the call gets the new value. An unchanged value is raised again as well.
			set
			{
				this._GLFLX = value;
				// This literal has to match the property name. If the two differ, the raised name
				// no longer points at this property.
				this.RaisePropertyChanged("GLFLX");
			}
		}
		public string GLFMC
		{
			get
			{
				return this._GLFMC;
			}
			set
			{
				this._GLFMC = value;
				this.RaisePropertyChanged("GLFMC");
			}
		}
		public string GLGXLX
		{
			get
			{
				return this._GLGXLX;
			}
			set
			{
				this._GLGXLX = value;
				this.RaisePropertyChanged("GLGXLX");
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
		public string JZRQ
		{
			get
			{
				return this._JZRQ;
			}
			set
			{
				this._JZRQ = value;
				this.RaisePropertyChanged("JZRQ");
			}
		}
		public string QSRQ
		{
			get
			{
				return this._QSRQ;
			}
			set
			{
				this._QSRQ = value;
				this.RaisePropertyChanged("QSRQ");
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
		public string ZJHM
		{
			get
			{
				return this._ZJHM;
			}
			set
			{
				this._ZJHM = value;
				this.RaisePropertyChanged("ZJHM");
			}
		}
		public string ZJZL
		{
			get
			{
				return this._ZJZL;
			}
			set
			{
				this._ZJZL = value;
				this.RaisePropertyChanged("ZJZL");
			}
		}
		/// <summary>
		/// The constructor leaves all fields at their defaults, which is null for the strings and
		/// for both nullable ints.
		/// </summary>
		public M_SB_GN2016_GLGXBEntity()
		{
		}
	}
}
