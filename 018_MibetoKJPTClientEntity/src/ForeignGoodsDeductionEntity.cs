/*
 * Holds one row of the list that UC_SaveVATGeneralTaxpayerReportEntity keeps in
 * listUC_SB_YBNSR_ZZSHGWSPZDKQD. Every property is a private field plus a setter that stores the
 * value and then calls the inherited RaisePropertyChanged with the property name as a literal
 * string. Nothing here computes, parses or validates, so amounts, codes and flags travel exactly
 * as given. The System import is needed only for the DateTime of TFRQ.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_YBNSR_ZZSHGWSPZDKQDEntity : BaseEntity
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
		/// <summary>
		/// CZWDXH is the one nullable integer here, so null means no value, while the string fields
		/// accept null, empty or any text alike.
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
		/// GDZCBJ and JZJTBJ are strings, not booleans, and nothing in this class
		/// restricts which values they may hold.
		/// </summary>
		private string _GDZCBJ;
		public string GDZCBJ
		{
			get {return _GDZCBJ;}
			set
			{
				_GDZCBJ = value;
              RaisePropertyChanged("GDZCBJ");
			}
		}
		private string _JKKADM;
		public string JKKADM
		{
			get {return _JKKADM;}
			set
			{
				_JKKADM = value;
              RaisePropertyChanged("JKKADM");
			}
		}
		private string _JKKAMC;
		public string JKKAMC
		{
			get {return _JKKAMC;}
			set
			{
				_JKKAMC = value;
              RaisePropertyChanged("JKKAMC");
			}
		}
		private string _JZJTBJ;
		public string JZJTBJ
		{
			get {return _JZJTBJ;}
			set
			{
				_JZJTBJ = value;
              RaisePropertyChanged("JZJTBJ");
			}
		}
		private string _SKJE;
		public string SKJE
		{
			get {return _SKJE;}
			set
			{
				_SKJE = value;
              RaisePropertyChanged("SKJE");
			}
		}
        /// <summary>
        /// TFRQ is a non-nullable DateTime, so a new row reports DateTime.MinValue until a date is
        /// assigned, and callers cannot tell an unset date from that value.
        /// </summary>
        private DateTime _TFRQ;
		public DateTime TFRQ
		{
			get {return _TFRQ;}
			set
			{
				_TFRQ = value;
              RaisePropertyChanged("TFRQ");
			}
		}
		private string _ZYSKSHM;
		public string ZYSKSHM
		{
			get {return _ZYSKSHM;}
			set
			{
				_ZYSKSHM = value;
              RaisePropertyChanged("ZYSKSHM");
			}
		}
	}
}
