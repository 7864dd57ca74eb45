/*
 * Carries one record as a bindable object. Each property returns its private field, and each
 * setter overwrites the field and then calls the inherited RaisePropertyChanged with the
 * property's name. All values except ID and CZWDXH are strings, and no property is computed from
 * another.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_GN2016_DWZFEntity : BaseEntity
	{
		private int? _ID;
		private string _BBXMBM;
		private string _BBXMMC;
		/// <summary>
		/// BNDXJWZFJE and JWGLFJFJE are stored as strings with no parsing or range check, so any
		/// text is accepted as is.
		/// </summary>
		private string _BNDXJWZFJE;
		private string _BZ;
		private string _CZWDBH;
		/// <summary>
		/// CZWDXH is nullable, so it reads null until set instead of 0.
		/// </summary>
		private int? _CZWDXH;
		private string _GXR;
		private string _GXSJ;
		private string _HC;
		private string _JWGLFJFJE;
		private string _XM;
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
		public string BNDXJWZFJE
		{
			get
			{
				return this._BNDXJWZFJE;
			}
			// Setting the same text again still calls RaisePropertyChanged, since the setter makes
			// no comparison with the old value.
			set
			{
				this._BNDXJWZFJE = value;
				this.RaisePropertyChanged("BNDXJWZFJE");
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
		public string JWGLFJFJE
		{
			get
			{
				return this._JWGLFJFJE;
			}
			set
			{
				this._JWGLFJFJE = value;
				this.RaisePropertyChanged("JWGLFJFJE");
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
		/// <summary>
		/// The constructor leaves every field at its default, which is null for all strings and
		/// both nullable ints.
		/// </summary>
		public M_SB_GN2016_DWZFEntity()
		{
		}
	}
}
