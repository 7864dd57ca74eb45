/*
 * Holds one row of listUC_SB_YBNSR_ZZSDXQYFZJG_MX2 in UC_SaveVATGeneralTaxpayerReportEntity. Each
 * setter assigns its backing field, then calls RaisePropertyChanged with the property name spelled
 * out as a string, so renaming a property without its literal leaves notifications under the old
 * name. All values except the nullable CZWDXH are strings, taken without parsing or checks.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity : BaseEntity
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
		private string _JE;
		public string JE
		{
			get {return _JE;}
			set
			{
				_JE = value;
              RaisePropertyChanged("JE");
			}
		}
		/// <summary>
		/// JXSE and JE are independent strings, and no ratio between them is enforced.
		/// </summary>
		private string _JXSE;
		public string JXSE
		{
			get {return _JXSE;}
			set
			{
				_JXSE = value;
              RaisePropertyChanged("JXSE");
			}
		}
		/// <summary>
		/// PZZLDM and PZZLMC are kept side by side with no lookup between them, so a caller setting
		/// one must also set the matching other.
		/// </summary>
		private string _PZZLDM;
		public string PZZLDM
		{
			get {return _PZZLDM;}
			set
			{
				_PZZLDM = value;
              RaisePropertyChanged("PZZLDM");
			}
		}
		private string _PZZLMC;
		public string PZZLMC
		{
			get {return _PZZLMC;}
			set
			{
				_PZZLMC = value;
              RaisePropertyChanged("PZZLMC");
			}
		}
		/// <summary>
		/// RZJHYF is free text, and no period format is checked here.
		/// </summary>
		private string _RZJHYF;
		public string RZJHYF
		{
			get {return _RZJHYF;}
			set
			{
				_RZJHYF = value;
              RaisePropertyChanged("RZJHYF");
			}
		}
		/// <summary>
		/// SKSBJSFWF is stored as given, with no link to JE or JXSE.
		/// </summary>
		private string _SKSBJSFWF;
		public string SKSBJSFWF
		{
			get {return _SKSBJSFWF;}
			set
			{
				_SKSBJSFWF = value;
              RaisePropertyChanged("SKSBJSFWF");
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
