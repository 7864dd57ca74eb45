/*
 * Holds one record as a bindable object. Every property returns its private field, and every
 * setter writes the field and then hands the property's own name to the inherited
 * RaisePropertyChanged. Only ID and CZWDXH are nullable ints, and the rest are strings. No
 * property reads or adjusts another, so values can be assigned in any order.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_GN2016_GLLWEntity : BaseEntity
	{
		private int? _ID;
		private string _BBXMBM;
		private string _BBXMMC;
		private string _BZ;
		private string _CZWDBH;
		private int? _CZWDXH;
		private string _GLFMC;
		private string _GLJYLX;
		/// <summary>
		/// GLJYLX and GLJYNR are free text, and this class checks neither against any list of
		/// values.
		/// </summary>
		private string _GLJYNR;
		private string _GXR;
		private string _GXSJ;
		private string _HC;
		/// <summary>
		/// JYBL and JYJE are strings with no numeric check. For example, "abc" is stored and
		/// returned unchanged, and no relation between the two is enforced.
		/// </summary>
		private string _JYBL;
		private string _JYJE;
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
		public string GLJYLX
		{
			get
			{
				return this._GLJYLX;
			}
			set
			{
				this._GLJYLX = value;
				this.RaisePropertyChanged("GLJYLX");
			}
		}
		public string GLJYNR
		{
			get
			{
				return this._GLJYNR;
			}
			set
			{
				this._GLJYNR = value;
				this.RaisePropertyChanged("GLJYNR");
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
		public string JYBL
		{
			get
			{
				return this._JYBL;
			}
			set
			{
				// The setter stores the value before raising the change, so a handler reading JYBL
				// sees the new text. Setting the same value again still raises.
				this._JYBL = value;
				this.RaisePropertyChanged("JYBL");
			}
		}
		public string JYJE
		{
			get
			{
				return this._JYJE;
			}
			set
			{
				this._JYJE = value;
				this.RaisePropertyChanged("JYJE");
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
		/// The constructor leaves every field at its default, which is null for the strings and for
		/// both nullable ints.
		/// </summary>
		public M_SB_GN2016_GLLWEntity()
		{
		}
	}
}
