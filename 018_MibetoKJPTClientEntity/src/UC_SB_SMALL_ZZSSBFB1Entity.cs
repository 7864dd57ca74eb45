/*
 * Holds one row of nine members as a bindable object. Each setter writes its field and then calls
 * RaisePropertyChanged with the property name. CZWDXH is the only nullable int; every member
 * tagged INTEGER in its region header, ZJ and XM included, is a string stored as given.
 */
using System.Data.SQLite;
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_SMALL_ZZSSBFB1Entity : BaseEntity
	{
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
    	
		#region XM [INTEGER(20)]
		private string _XM;
		public string XM
		{
			get
			{
				return _XM;
			}
			set
			{
				_XM = value;
				this.RaisePropertyChanged("XM");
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
		/// QMYE is not computed from QCYE, BQFSE or BQKCE here. Each is set on its own, so any
		/// relation between them must be kept by the code that fills the row.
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
    	
		#region BY [VARCHAR(255)]
		private string _BY;
		public string BY
		{
			get
			{
				return _BY;
			}
			set
			{
				_BY = value;
				this.RaisePropertyChanged("BY");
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
