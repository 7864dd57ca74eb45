/*
 * Bindable row of eight members, all strings except the nullable int CZWDXH. Every setter stores
 * its value and then raises RaisePropertyChanged with the property name, so code that renames a
 * property must change that literal too.
 */
using System.Data.SQLite;
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_SMALL_ZZSSBFB1MX3Entity : BaseEntity
	{
		#region QBHSSR [INTEGER(10)]
		private string _QBHSSR;
		public string QBHSSR
		{
			get
			{
				return _QBHSSR;
			}
			set
			{
				_QBHSSR = value;
				this.RaisePropertyChanged("QBHSSR");
			}
		}
		#endregion
    	
		#region BHSXSE [INTEGER(10)]
		private string _BHSXSE;
		public string BHSXSE
		{
			get
			{
				return _BHSXSE;
			}
			set
			{
				_BHSXSE = value;
				this.RaisePropertyChanged("BHSXSE");
			}
		}
		#endregion
    	
		#region BQKCE [INTEGER(10)]
		private string _BQKCE;
		public string BQKCE
		{
			get
			{
				return _BQKCE;
			}
			set
			{
				_BQKCE = value;
				this.RaisePropertyChanged("BQKCE");
			}
		}
		#endregion
    	
		#region HSXSE [INTEGER(10)]
		/// <summary>
		/// HSXSE and BHSXSE are set separately, and this class does not work out one from the
		/// other, so keeping them consistent is left to whoever fills the row.
		/// </summary>
		private string _HSXSE;
		public string HSXSE
		{
			get
			{
				return _HSXSE;
			}
			set
			{
				_HSXSE = value;
				this.RaisePropertyChanged("HSXSE");
			}
		}
		#endregion
    	
		#region ZJ [INTEGER(20)]
		private string _ZJ;
		public string ZJ
		{
			get
			{
				return _ZJ;
			}
			set
			{
				_ZJ = value;
				this.RaisePropertyChanged("ZJ");
			}
		}
		#endregion
    	
		#region BY1 [INTEGER(20)]
		private string _BY1;
		public string BY1
		{
			get
			{
				return _BY1;
			}
			set
			{
				_BY1 = value;
				this.RaisePropertyChanged("BY1");
			}
		}
		#endregion
    	
		#region CZWDBH [VARCHAR(20)]
		private string _CZWDBH;
		public string CZWDBH
		{
			get
			{
				return _CZWDBH;
			}
			set
			{
				_CZWDBH = value;
				this.RaisePropertyChanged("CZWDBH");
			}
		}
		#endregion
    	
		#region CZWDXH [int(10)]
		/// <summary>
		/// Defaults to null, not 0; assigning null is allowed and still sends the change notice.
		/// </summary>
		private int? _CZWDXH;
		public int? CZWDXH
		{
			get
			{
				return _CZWDXH;
			}
			set
			{
				_CZWDXH = value;
				this.RaisePropertyChanged("CZWDXH");
			}
		}
		#endregion
    	
	}
}
