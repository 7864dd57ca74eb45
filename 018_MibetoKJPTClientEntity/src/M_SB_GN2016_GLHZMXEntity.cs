/*
 * Holds one record as a bindable object. Each public property reads its private field, and each
 * setter overwrites that field and then calls the inherited RaisePropertyChanged with the
 * property's name. ID and CZWDXH are nullable ints and everything else is a string, so no numeric
 * value is parsed or computed here.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_GN2016_GLHZMXEntity : BaseEntity
    {
          private int? _ID;
		private string _BBXMBM;
		private string _BBXMMC;
		private string _BZ;
		private string _CZWDBH;
		private int? _CZWDXH;
		/// <summary>
		/// GLJYHJ, JNGLJYJE, JWGLJYJE and JYZJE are independent strings, and none is computed from
		/// the others. Setting JNGLJYJE leaves GLJYHJ unchanged, so any value meant to combine them
		/// must be worked out and assigned by the caller.
		/// </summary>
		private string _GLJYHJ;
		private string _GLJYLX;
		private string _GXR;
		private string _GXSJ;
		private string _HC;
		private string _JNGLJYJE;
		private string _JWGLJYJE;
		private string _JYZJE;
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
		public string GLJYHJ
		{
			get
			{
				return this._GLJYHJ;
			}
			// The setter stores the value first and then raises the change, with no equality
			// check. Assigning the same text twice raises twice.
			set
			{
				this._GLJYHJ = value;
				this.RaisePropertyChanged("GLJYHJ");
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
		public string JNGLJYJE
		{
			get
			{
				return this._JNGLJYJE;
			}
			set
			{
				this._JNGLJYJE = value;
				this.RaisePropertyChanged("JNGLJYJE");
			}
		}
		public string JWGLJYJE
		{
			get
			{
				return this._JWGLJYJE;
			}
			set
			{
				this._JWGLJYJE = value;
				this.RaisePropertyChanged("JWGLJYJE");
			}
		}
		public string JYZJE
		{
			get
			{
				return this._JYZJE;
			}
			set
			{
				this._JYZJE = value;
				this.RaisePropertyChanged("JYZJE");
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
			/// The constructor does nothing, so every string and both nullable ints start as null.
			/// </summary>
			public M_SB_GN2016_GLHZMXEntity()
		{
		}
    }
}
