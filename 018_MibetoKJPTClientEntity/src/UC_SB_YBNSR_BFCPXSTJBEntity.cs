/*
 * Defines the row type stored in listUC_SB_YBNSR_BFCPXSTJB of
 * UC_SaveVATGeneralTaxpayerReportEntity. Each property keeps a private field and a setter that
 * stores the value and calls RaisePropertyChanged with the property name as a literal string. XSE
 * and XSSL are strings with no arithmetic between them.
 */
#region


#endregion

#region
									  
/// <summary>														
/// 描述：UC_SB_YBNSR_BFCPXSTJB数据实体类											  
/// </summary>									 

#endregion

namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_YBNSR_BFCPXSTJBEntity : BaseEntity
	{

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
		/// CZWDXH is the only non-string property; null is allowed and stored as is.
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
		private string _XSSL;
		public string XSSL
		{
			get {return _XSSL;}
			set
			{
				_XSSL = value;
              RaisePropertyChanged("XSSL");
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
