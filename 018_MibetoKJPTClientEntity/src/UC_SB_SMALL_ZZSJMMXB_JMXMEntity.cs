/*
 * Holds one row of values as a bindable object: each setter assigns its field and then raises
 * RaisePropertyChanged with the property name. Members whose region headers say INTEGER are still
 * strings, so their text is kept as given and never converted; only CZWDXH is a real nullable int.
 * Nothing links one property to another, so QCYE, BQFSE, QMYE and the rest can be set in any
 * order.
 */
using System.Data.SQLite;
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_SMALL_ZZSJMMXB_JMXMEntity : BaseEntity
	{
		#region BQFSE [INTEGER(10)]
		/// <summary>
		/// The header says INTEGER(10) but the code uses a string: a value like "1200" arrives and
		/// leaves as that text, and "12.50" would be stored too, since the setter does no check.
		/// </summary>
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
    	
		#region BQSJDJSE [INTEGER(10)]
		private string _BQSJDJSE;
		public string BQSJDJSE
		{
			get
			{
				return _BQSJDJSE;
			}
			set
			{
				_BQSJDJSE = value;
				this.RaisePropertyChanged("BQSJDJSE");
			}
		}
		#endregion
    	
		#region JMXZMC [VARCHAR(50)]
		private string _JMXZMC;
		public string JMXZMC
		{
			get
			{
				return _JMXZMC;
			}
			set
			{
				_JMXZMC = value;
				this.RaisePropertyChanged("JMXZMC");
			}
		}
		#endregion
    	
		#region QMYE [INTEGER(10)]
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
		/// <summary>
		/// Nullable int that starts as null. Unlike the INTEGER-tagged members it cannot hold text,
		/// so a non-numeric value has to be rejected before it is assigned.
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
    	
		#region JMXZDM [VARCHAR(50)]
		private string _JMXZDM;
		public string JMXZDM
		{
			get
			{
				return _JMXZDM;
			}
			set
			{
				_JMXZDM = value;
				this.RaisePropertyChanged("JMXZDM");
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
    	
		#region BQYDJSE [INTEGER(10)]
		private string _BQYDJSE;
		public string BQYDJSE
		{
			get
			{
				return _BQYDJSE;
			}
			set
			{
				_BQYDJSE = value;
				this.RaisePropertyChanged("BQYDJSE");
			}
		}
		#endregion
    	
		#region LC [VARCHAR(255)]
		private string _LC;
		public string LC
		{
			get
			{
				return _LC;
			}
			set
			{
				_LC = value;
				this.RaisePropertyChanged("LC");
			}
		}
		#endregion
    	
		#region ZJ [TEXT(255)]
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
    	
	}
}
