/*
 * Represents one row of values as a bindable object on top of BaseEntity. Every setter follows one
 * order: write the private field, then raise RaisePropertyChanged with the property name, so
 * listeners always read the new value. Of the twelve members, only CZWDXH is a nullable int. The
 * rest, including those whose headers say INTEGER(10), are strings stored without conversion.
 */
using System.Data.SQLite;
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_SMALL_ZZSJMMXB_MSXMEntity : BaseEntity
	{
		#region MSXSEDYDJXSE [INTEGER(10)]
		/// <summary>
		/// Kept as a string despite the INTEGER(10) header, so a null, an empty string and "0"
		/// remain three different values here.
		/// </summary>
		private string _MSXSEDYDJXSE;
		public string MSXSEDYDJXSE
		{
			get
			{
				return _MSXSEDYDJXSE;
			}
			set
			{
				_MSXSEDYDJXSE = value;
				this.RaisePropertyChanged("MSXSEDYDJXSE");
			}
		}
		#endregion
    	
		#region KCHMSXSE [INTEGER(10)]
		private string _KCHMSXSE;
		public string KCHMSXSE
		{
			get
			{
				return _KCHMSXSE;
			}
			set
			{
				_KCHMSXSE = value;
				this.RaisePropertyChanged("KCHMSXSE");
			}
		}
		#endregion
    	
		#region MSXSEKCXMBQSJKCJE [INTEGER(10)]
		private string _MSXSEKCXMBQSJKCJE;
		public string MSXSEKCXMBQSJKCJE
		{
			get
			{
				return _MSXSEKCXMBQSJKCJE;
			}
			set
			{
				_MSXSEKCXMBQSJKCJE = value;
				this.RaisePropertyChanged("MSXSEKCXMBQSJKCJE");
			}
		}
		#endregion
    	
		#region CZWDXH [int(10)]
		/// <summary>
		/// Nullable so that null stays distinct from 0; assigning null still raises the notice.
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
    	
		#region JMXZMC [VARCHAR(100)]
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
		/// <summary>
		/// The header gives a 255 size, but the setter stores text of any length.
		/// </summary>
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
    	
		#region MSE [INTEGER(10)]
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
    	
		#region MZZZSXMXSE [INTEGER(10)]
		private string _MZZZSXMXSE;
		public string MZZZSXMXSE
		{
			get
			{
				return _MZZZSXMXSE;
			}
			set
			{
				_MZZZSXMXSE = value;
				this.RaisePropertyChanged("MZZZSXMXSE");
			}
		}
		#endregion
    	
	}
}
