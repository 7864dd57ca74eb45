/*
 * Holds one record as a bindable object. Each public property wraps a private field, and each
 * setter overwrites that field and then calls the inherited RaisePropertyChanged with the
 * property's own name. Apart from the nullable ints ID and CZWDXH, every value is a string. No
 * member reads another, so nothing is derived, checked or kept in step between properties.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_GN2016_GLRYXXEntity : BaseEntity
	{
		private int? _ID;
		private string _BBXMBM;
		private string _BBXMMC;
		private string _BZ;
		private string _CZWDBH;
		private int? _CZWDXH;
		private string _GJDQ;
		private string _GXR;
		private string _GXSJ;
		private string _HC;
		/// <summary>
		/// JZRQ and QSRQ are plain strings. There is no check of their format or that QSRQ comes
		/// before JZRQ.
		/// </summary>
		private string _JZRQ;
		private string _QSRQ;
		private string _WRFMC;
		private string _XM;
		private string _ZJ;
		/// <summary>
		/// ZJHM and ZJMC are set separately, and changing one leaves the other as it was.
		/// </summary>
		private string _ZJHM;
		private string _ZJMC;
		private string _ZWMC;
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
				// The setter stores the value first and then raises the change, so a handler
				// reading QSRQ during the call sees the new value. There is no equality check, so
				// an unchanged value raises again.
				this._QSRQ = value;
				this.RaisePropertyChanged("QSRQ");
			}
		}
		public string WRFMC
		{
			get
			{
				return this._WRFMC;
			}
			set
			{
				this._WRFMC = value;
				this.RaisePropertyChanged("WRFMC");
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
		public string ZJMC
		{
			get
			{
				return this._ZJMC;
			}
			set
			{
				this._ZJMC = value;
				this.RaisePropertyChanged("ZJMC");
			}
		}
		public string ZWMC
		{
			get
			{
				return this._ZWMC;
			}
			set
			{
				this._ZWMC = value;
				this.RaisePropertyChanged("ZWMC");
			}
		}
		/// <summary>
		/// The constructor does nothing, so all strings and both nullable ints are null until
		/// assigned.
		/// </summary>
		public M_SB_GN2016_GLRYXXEntity()
		{
		}
	}
}
