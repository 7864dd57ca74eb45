/*
 * Carries one row for binding. Each property writes its backing field and then calls the inherited
 * RaisePropertyChanged with a literal equal to the property's name. There is no equality check, so
 * reassigning the same value still raises. No property is derived from another.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SMALLZNBS_MSXMEntity : BaseEntity
    {
        		/// <summary>
        		/// Non-nullable like the ID in M_SMALLZNBS_JSXMEntity. It defaults to 0, which
        		/// cannot be told apart from an assigned 0.
        		/// </summary>
        		private int _ID;
		public int ID
		{
			get{ return _ID; }
			set 
			{ 
				_ID = value; 
				RaisePropertyChanged("ID"); 
			}
		}

        		private string _MSXZDM;
		public string MSXZDM
		{
			get{ return _MSXZDM; }
			set 
			{ 
				_MSXZDM = value; 
				RaisePropertyChanged("MSXZDM"); 
			}
		}

        		private string _MSXZMC;
		public string MSXZMC
		{
			get{ return _MSXZMC; }
			set 
			{ 
				_MSXZMC = value; 
				RaisePropertyChanged("MSXZMC"); 
			}
		}

        		private string _MZXSE;
		public string MZXSE
		{
			get{ return _MZXSE; }
			set 
			{ 
				_MZXSE = value; 
				RaisePropertyChanged("MZXSE"); 
			}
		}

        		private string _SJKCJE;
		public string SJKCJE
		{
			get{ return _SJKCJE; }
			set 
			{ 
				_SJKCJE = value; 
				RaisePropertyChanged("SJKCJE"); 
			}
		}

        		private string _ZJ;
		public string ZJ
		{
			get{ return _ZJ; }
			set 
			{ 
				_ZJ = value; 
				RaisePropertyChanged("ZJ"); 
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
    }
}
