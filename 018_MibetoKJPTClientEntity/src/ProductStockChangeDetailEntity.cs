/*
 * Carries one row of listUC_SB_YBNSR_ZZSCPYGXCQKMXB in UC_SaveVATGeneralTaxpayerReportEntity,
 * keyed by YPXH. Apart from the shared ZJ, BBXMBM, BBXMMC, CZWDBH and CZWDXH, the properties form
 * quantity and amount pairs: each SL field has a JE partner with the same prefix and middle code.
 * Every setter stores the new value and calls RaisePropertyChanged with the name as a string
 * literal, even when the value equals the old one, because no comparison is made. No property is
 * computed from the others.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity : BaseEntity
	{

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
		/// <summary>
		/// BBXMBM and BBXMMC are separate strings; setting one raises a notification only for that
		/// name and leaves the other unchanged.
		/// </summary>
		private string _BBXMBM;
		public string BBXMBM
		{
			get {return _BBXMBM;}
			set
			{
				_BBXMBM = value;
              RaisePropertyChanged("BBXMBM");
			}
		}
		private string _BBXMMC;
		public string BBXMMC
		{
			get {return _BBXMMC;}
			set
			{
				_BBXMMC = value;
              RaisePropertyChanged("BBXMMC");
			}
		}
		/// <summary>
		/// The CK prefix has three SL/JE pairs (DC, YS, ZG), while QC, RK and QM each have two (DC,
		/// ZG); code that loops over the prefixes must handle the extra CK YS pair separately.
		/// </summary>
		private string _CKDCJE;
		public string CKDCJE
		{
			get {return _CKDCJE;}
			set
			{
				_CKDCJE = value;
              RaisePropertyChanged("CKDCJE");
			}
		}
		private string _CKDCSL;
		public string CKDCSL
		{
			get {return _CKDCSL;}
			set
			{
				_CKDCSL = value;
              RaisePropertyChanged("CKDCSL");
			}
		}
		private string _CKYSJE;
		public string CKYSJE
		{
			get {return _CKYSJE;}
			set
			{
				_CKYSJE = value;
              RaisePropertyChanged("CKYSJE");
			}
		}
		private string _CKYSSL;
		public string CKYSSL
		{
			get {return _CKYSSL;}
			set
			{
				_CKYSSL = value;
              RaisePropertyChanged("CKYSSL");
			}
		}
		private string _CKZGJE;
		public string CKZGJE
		{
			get {return _CKZGJE;}
			set
			{
				_CKZGJE = value;
              RaisePropertyChanged("CKZGJE");
			}
		}
		private string _CKZGSL;
		public string CKZGSL
		{
			get {return _CKZGSL;}
			set
			{
				_CKZGSL = value;
              RaisePropertyChanged("CKZGSL");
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
		/// <summary>
		/// CZWDXH is a nullable int, so unlike the string fields it cannot hold arbitrary text, and
		/// null stands for no value.
		/// </summary>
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
		/// Because quantities and amounts are strings, no sum across prefixes is kept; for example,
		/// setting QCDCSL to "10" and RKDCSL to "5" leaves QMDCSL as it was.
		/// </summary>
		private string _QCDCJE;
		public string QCDCJE
		{
			get {return _QCDCJE;}
			set
			{
				_QCDCJE = value;
              RaisePropertyChanged("QCDCJE");
			}
		}
		private string _QCDCSL;
		public string QCDCSL
		{
			get {return _QCDCSL;}
			set
			{
				_QCDCSL = value;
              RaisePropertyChanged("QCDCSL");
			}
		}
		private string _QCZGJE;
		public string QCZGJE
		{
			get {return _QCZGJE;}
			set
			{
				_QCZGJE = value;
              RaisePropertyChanged("QCZGJE");
			}
		}
		private string _QCZGSL;
		public string QCZGSL
		{
			get {return _QCZGSL;}
			set
			{
				_QCZGSL = value;
              RaisePropertyChanged("QCZGSL");
			}
		}
		private string _QMDCJE;
		public string QMDCJE
		{
			get {return _QMDCJE;}
			set
			{
				_QMDCJE = value;
              RaisePropertyChanged("QMDCJE");
			}
		}
		private string _QMDCSL;
		public string QMDCSL
		{
			get {return _QMDCSL;}
			set
			{
				_QMDCSL = value;
              RaisePropertyChanged("QMDCSL");
			}
		}
		private string _QMZGJE;
		public string QMZGJE
		{
			get {return _QMZGJE;}
			set
			{
				_QMZGJE = value;
              RaisePropertyChanged("QMZGJE");
			}
		}
		private string _QMZGSL;
		public string QMZGSL
		{
			get {return _QMZGSL;}
			set
			{
				_QMZGSL = value;
              RaisePropertyChanged("QMZGSL");
			}
		}
		private string _RKDCJE;
		public string RKDCJE
		{
			get {return _RKDCJE;}
			set
			{
				_RKDCJE = value;
              RaisePropertyChanged("RKDCJE");
			}
		}
		private string _RKDCSL;
		public string RKDCSL
		{
			get {return _RKDCSL;}
			set
			{
				_RKDCSL = value;
              RaisePropertyChanged("RKDCSL");
			}
		}
		private string _RKZGJE;
		public string RKZGJE
		{
			get {return _RKZGJE;}
			set
			{
				_RKZGJE = value;
              RaisePropertyChanged("RKZGJE");
			}
		}
		private string _RKZGSL;
		public string RKZGSL
		{
			get {return _RKZGSL;}
			set
			{
				_RKZGSL = value;
              RaisePropertyChanged("RKZGSL");
			}
		}
		/// <summary>
		/// YPXH is the only product key on this row, and the class does not check that it is
		/// unique within the list.
		/// </summary>
		private string _YPXH;
		public string YPXH
		{
			get {return _YPXH;}
			set
			{
				_YPXH = value;
              RaisePropertyChanged("YPXH");
			}
		}
	}
}
