/*
 * Bindable row of six string members. Each setter saves its value and then calls
 * RaisePropertyChanged with the member's own name, so renaming a property also means renaming the
 * literal in its setter. No code here enforces the bracketed sizes in the region headers.
 */
using System.Data.SQLite;
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_M_SMALLZNBS_MSXMEntity : BaseEntity
	{
		#region ID [varchar(32)]
		private string _ID;
		public string ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
				this.RaisePropertyChanged("ID");
			}
		}
		#endregion
    	
		#region MSXZDM [varchar(20)]
		private string _MSXZDM;
		public string MSXZDM
		{
			get
			{
				return _MSXZDM;
			}
			set
			{
				_MSXZDM = value;
				this.RaisePropertyChanged("MSXZDM");
			}
		}
		#endregion
    	
		#region MZXSE [decimal(24)]
		private string _MZXSE;
		public string MZXSE
		{
			get
			{
				return _MZXSE;
			}
			set
			{
				_MZXSE = value;
				this.RaisePropertyChanged("MZXSE");
			}
		}
		#endregion
    	
		#region SJKCJE [decimal(24)]
		private string _SJKCJE;
		public string SJKCJE
		{
			get
			{
				return _SJKCJE;
			}
			set
			{
				_SJKCJE = value;
				this.RaisePropertyChanged("SJKCJE");
			}
		}
		#endregion
    	
		#region MSXZMC [varchar(100)]
		private string _MSXZMC;
		public string MSXZMC
		{
			get
			{
				return _MSXZMC;
			}
			set
			{
				_MSXZMC = value;
				this.RaisePropertyChanged("MSXZMC");
			}
		}
		#endregion
    	
		#region MSE [decimal(24)]
		/// <summary>
		/// MSE, like MZXSE and SJKCJE, is marked decimal(24) yet held as text, so a caller summing
		/// them has to parse each one and decide what null or empty means.
		/// </summary>
		private string _MSE;
		public string MSE
		{
			get
			{
				return _MSE;
			}
			set
			{
				_MSE = value;
				this.RaisePropertyChanged("MSE");
			}
		}
		#endregion
    	
	}
}
