/*
 * Represents one row of listUC_SB_YBNSR_ZZSHZNSQY_FZJGXX in UC_SaveVATGeneralTaxpayerReportEntity.
 * Each setter writes its backing field and then calls RaisePropertyChanged with a hard-coded name,
 * so the literal must be kept equal to the property name when renaming. Values are stored as
 * strings with no numeric conversion, so any ratio or amount text, including empty or null, is
 * accepted unchanged, and no field is derived from another.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity : BaseEntity
	{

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
		private string _NSRMC;
		public string NSRMC
		{
			get {return _NSRMC;}
			set
			{
				_NSRMC = value;
              RaisePropertyChanged("NSRMC");
			}
		}
		private string _NSRSBH;
		public string NSRSBH
		{
			get {return _NSRSBH;}
			set
			{
				_NSRSBH = value;
              RaisePropertyChanged("NSRSBH");
			}
		}
		/// <summary>
		/// The YBHWLW_ and YSFW_ prefixes each carry six parallel fields, FPBL, FPSE and XSSR plus
		/// a variant of each; none is computed from the others, so a caller that changes one must
		/// update any dependent values itself.
		/// </summary>
		private string _YBHWLW_FPBL;
		public string YBHWLW_FPBL
		{
			get {return _YBHWLW_FPBL;}
			set
			{
				_YBHWLW_FPBL = value;
              RaisePropertyChanged("YBHWLW_FPBL");
			}
		}
		private string _YBHWLW_FPSE;
		public string YBHWLW_FPSE
		{
			get {return _YBHWLW_FPSE;}
			set
			{
				_YBHWLW_FPSE = value;
              RaisePropertyChanged("YBHWLW_FPSE");
			}
		}
		private string _YBHWLW_JZJTFPBL;
		public string YBHWLW_JZJTFPBL
		{
			get {return _YBHWLW_JZJTFPBL;}
			set
			{
				_YBHWLW_JZJTFPBL = value;
              RaisePropertyChanged("YBHWLW_JZJTFPBL");
			}
		}
		private string _YBHWLW_JZJTFPSE;
		public string YBHWLW_JZJTFPSE
		{
			get {return _YBHWLW_JZJTFPSE;}
			set
			{
				_YBHWLW_JZJTFPSE = value;
              RaisePropertyChanged("YBHWLW_JZJTFPSE");
			}
		}
		private string _YBHWLW_JZJTXSSR;
		public string YBHWLW_JZJTXSSR
		{
			get {return _YBHWLW_JZJTXSSR;}
			set
			{
				_YBHWLW_JZJTXSSR = value;
              RaisePropertyChanged("YBHWLW_JZJTXSSR");
			}
		}
		private string _YBHWLW_XSSR;
		public string YBHWLW_XSSR
		{
			get {return _YBHWLW_XSSR;}
			set
			{
				_YBHWLW_XSSR = value;
              RaisePropertyChanged("YBHWLW_XSSR");
			}
		}
		private string _YSFW_FPBL;
		public string YSFW_FPBL
		{
			get {return _YSFW_FPBL;}
			set
			{
				_YSFW_FPBL = value;
              RaisePropertyChanged("YSFW_FPBL");
			}
		}
		private string _YSFW_FPSE;
		public string YSFW_FPSE
		{
			get {return _YSFW_FPSE;}
			set
			{
				_YSFW_FPSE = value;
              RaisePropertyChanged("YSFW_FPSE");
			}
		}
		/// <summary>
		/// This group spells its variant JXJT while the YBHWLW_ group uses JZJT; because names are
		/// passed as literal strings, any binding or lookup must use the exact spelling of each
		/// property.
		/// </summary>
		private string _YSFW_JXJTFPBL;
		public string YSFW_JXJTFPBL
		{
			get {return _YSFW_JXJTFPBL;}
			set
			{
				_YSFW_JXJTFPBL = value;
              RaisePropertyChanged("YSFW_JXJTFPBL");
			}
		}
		private string _YSFW_JXJTFPSE;
		public string YSFW_JXJTFPSE
		{
			get {return _YSFW_JXJTFPSE;}
			set
			{
				_YSFW_JXJTFPSE = value;
              RaisePropertyChanged("YSFW_JXJTFPSE");
			}
		}
		private string _YSFW_JXJTXSSR;
		public string YSFW_JXJTXSSR
		{
			get {return _YSFW_JXJTXSSR;}
			set
			{
				_YSFW_JXJTXSSR = value;
              RaisePropertyChanged("YSFW_JXJTXSSR");
			}
		}
		private string _YSFW_XSSR;
		public string YSFW_XSSR
		{
			get {return _YSFW_XSSR;}
			set
			{
				_YSFW_XSSR = value;
              RaisePropertyChanged("YSFW_XSSR");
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
