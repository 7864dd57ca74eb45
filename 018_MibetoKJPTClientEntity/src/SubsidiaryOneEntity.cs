namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// Row of subsidiary schedule one, with sales, tax base, payable tax and advance receipts, all
	/// held as text.
	/// </summary>
	public class UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity : BaseEntity
	{

		private string _BZ;
		public string BZ
		{
			get {return _BZ;}
			set
			{
				_BZ = value;
              RaisePropertyChanged("BZ");
			}
		}
		/// <summary>
		/// CBSE is stored next to CBXSE without any link between them, so changing one
		/// does not update the other.
		/// </summary>
		private string _CBSE;
		public string CBSE
		{
			get {return _CBSE;}
			set
			{
				_CBSE = value;
              RaisePropertyChanged("CBSE");
			}
		}
		private string _CBXSE;
		public string CBXSE
		{
			get {return _CBXSE;}
			set
			{
				_CBXSE = value;
              RaisePropertyChanged("CBXSE");
			}
		}
		private string _CZWDBH;
		public string CZWDBH
		{
			get {return _CZWDBH;}
			set
			{
				_CZWDBH = value;
              RaisePropertyChanged("CZWDBH");
			}
		}
		private int? _CZWDXH;
		public int? CZWDXH
		{
			get {return _CZWDXH;}
			set
			{
				_CZWDXH = value;
              RaisePropertyChanged("CZWDXH");
			}
		}
		/// <summary>
		/// SYSL is kept as text, so a rate and an empty cell look alike until parsed; callers
		/// should treat empty as not entered.
		/// </summary>
		private string _SYSL;
		public string SYSL
		{
			get {return _SYSL;}
			set
			{
				_SYSL = value;
              RaisePropertyChanged("SYSL");
			}
		}
		private string _XM;
		public string XM
		{
			get {return _XM;}
			set
			{
				_XM = value;
              RaisePropertyChanged("XM");
			}
		}
		private string _XSE;
		public string XSE
		{
			get {return _XSE;}
			set
			{
				_XSE = value;
              RaisePropertyChanged("XSE");
			}
		}
		private string _YJSE;
		public string YJSE
		{
			get {return _YJSE;}
			set
			{
				_YJSE = value;
              RaisePropertyChanged("YJSE");
			}
		}
		private string _YSK;
		public string YSK
		{
			get {return _YSK;}
			set
			{
				_YSK = value;
              RaisePropertyChanged("YSK");
			}
		}
		/// <summary>
		/// YZL is not derived from XSE or YSK here, so if it should match
		/// their totals the caller must fill it in.
		/// </summary>
		private string _YZL;
		public string YZL
		{
			get {return _YZL;}
			set
			{
				_YZL = value;
              RaisePropertyChanged("YZL");
			}
		}
		private string _ZJ;
		public string ZJ
		{
			get {return _ZJ;}
			set
			{
				_ZJ = value;
              RaisePropertyChanged("ZJ");
			}
		}
	}
}
