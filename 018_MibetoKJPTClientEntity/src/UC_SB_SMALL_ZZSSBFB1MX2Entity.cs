/*
 * Bindable row with eight members: seven strings and the nullable int CZWDXH. Each setter assigns
 * the private field and then raises RaisePropertyChanged with the property's name, and no setter
 * validates or converts its value.
 */
using System.Data.SQLite;
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_SMALL_ZZSSBFB1MX2Entity : BaseEntity
	{
		#region BY1 [INTEGER(20)]
		/// <summary>
		/// BY1 is tagged INTEGER(20) but typed as a string, so "" and null are kept as distinct
		/// values and no numeric range applies.
		/// </summary>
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
    	
		#region BQFSE [INTEGER(10)]
		private string _BQFSE;
		public string BQFSE
		{
			get
			{
				return _BQFSE;
			}
			set
			{
				_BQFSE = value;
				this.RaisePropertyChanged("BQFSE");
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
    	
		#region QCYE [INTEGER(10)]
		private string _QCYE;
		public string QCYE
		{
			get
			{
				return _QCYE;
			}
			set
			{
				_QCYE = value;
				this.RaisePropertyChanged("QCYE");
			}
		}
		#endregion
    	
		#region QMYE [INTEGER(10)]
		/// <summary>
		/// QMYE is stored independently; nothing in this class derives it from QCYE, BQFSE or
		/// BQKCE.
		/// </summary>
		private string _QMYE;
		public string QMYE
		{
			get
			{
				return _QMYE;
			}
			set
			{
				_QMYE = value;
				this.RaisePropertyChanged("QMYE");
			}
		}
		#endregion
    	
		#region CZWDXH [int(10)]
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
    	
	}
}
