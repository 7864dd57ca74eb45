/*
 * Holds one row of string-typed amounts, a code, a name, an LC value and a HideZSL value. Each one
 * sits behind a property whose setter writes the field and then notifies through the inherited
 * RaisePropertyChanged, using the property name as a literal. Renaming a property means editing
 * its literal too, since nothing links the two at compile time.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSJMMXB_MSXM:实体类
    /// </summary>
    public class M_SMALL_ZZSJMMXB_MSXMEntity : BaseEntity
    {
        		/// <summary>
        		/// HideZSL is a plain string like the amounts. Nothing in this class reads it or
        		/// hides anything based on it.
        		/// </summary>
        		private string _HideZSL;
		public string HideZSL
		{
			get{ return _HideZSL; }
			set 
			{ 
				_HideZSL = value; 
				RaisePropertyChanged("HideZSL"); 
			}
		}

        
        		/// <summary>
        		/// Starts as null rather than 0, because the type is Nullable&lt;int&gt;.
        		/// </summary>
        		private Nullable<System.Int32> _ID;
		public Nullable<System.Int32> ID
		{
			get{ return _ID; }
			set 
			{ 
				_ID = value; 
				RaisePropertyChanged("ID"); 
			}
		}

        		private string _JMXZDM;
		public string JMXZDM
		{
			get{ return _JMXZDM; }
			set 
			{ 
				_JMXZDM = value; 
				RaisePropertyChanged("JMXZDM"); 
			}
		}

        		private string _JMXZMC;
		public string JMXZMC
		{
			get{ return _JMXZMC; }
			set 
			{ 
				_JMXZMC = value; 
				RaisePropertyChanged("JMXZMC"); 
			}
		}

        		private string _KCHMSXSE;
		public string KCHMSXSE
		{
			get{ return _KCHMSXSE; }
			set 
			{ 
				_KCHMSXSE = value; 
				RaisePropertyChanged("KCHMSXSE"); 
			}
		}

        		private string _LC;
		public string LC
		{
			get{ return _LC; }
			set 
			{ 
				_LC = value; 
				RaisePropertyChanged("LC"); 
			}
		}

        		private string _MSE;
		public string MSE
		{
			get{ return _MSE; }
			set 
			{ 
				_MSE = value; 
				RaisePropertyChanged("MSE"); 
			}
		}

        		/// <summary>
        		/// The two MSXSE-prefixed amounts and MZZZSXMXSE are independent strings. Setting
        		/// one never raises a change for another.
        		/// </summary>
        		private string _MSXSEDYDJXSE;
		public string MSXSEDYDJXSE
		{
			get{ return _MSXSEDYDJXSE; }
			set 
			{ 
				_MSXSEDYDJXSE = value; 
				RaisePropertyChanged("MSXSEDYDJXSE"); 
			}
		}

        		private string _MSXSEKCXMBQSJKCJE;
		public string MSXSEKCXMBQSJKCJE
		{
			get{ return _MSXSEKCXMBQSJKCJE; }
			set 
			{ 
				_MSXSEKCXMBQSJKCJE = value; 
				RaisePropertyChanged("MSXSEKCXMBQSJKCJE"); 
			}
		}

        		private string _MZZZSXMXSE;
		public string MZZZSXMXSE
		{
			get{ return _MZZZSXMXSE; }
			set 
			{ 
				_MZZZSXMXSE = value; 
				RaisePropertyChanged("MZZZSXMXSE"); 
			}
		}

        		private string _ZJ;
		public string ZJ
		{
			get{ return _ZJ; }
			set 
			{ 
				// ZJ is stored, not computed. Changing a component amount does not update it or
				// raise a change for it.
				_ZJ = value; 
				RaisePropertyChanged("ZJ"); 
			}
		}
    }
}
