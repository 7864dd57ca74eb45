/*
 * Holds one row of values as properties on a BaseEntity subclass. Each setter stores the value in
 * its backing field and then passes the property's own name, as a string literal, to the inherited
 * RaisePropertyChanged. Amounts are plain strings with no parsing or checking, and no property is
 * computed from another.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SMALLZNBS_JSXMEntity : BaseEntity
    {
        		private string _BQFSE;
		public string BQFSE
		{
			get{ return _BQFSE; }
			set 
			{ 
				_BQFSE = value; 
				RaisePropertyChanged("BQFSE"); 
			}
		}

        		private string _BQSJDJSE;
		public string BQSJDJSE
		{
			get{ return _BQSJDJSE; }
			set 
			{ 
				_BQSJDJSE = value; 
				RaisePropertyChanged("BQSJDJSE"); 
			}
		}

        		/// <summary>
        		/// ID is a non-nullable int, so a new instance reads 0 until something assigns it.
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

        		private string _JSXZDM;
		public string JSXZDM
		{
			get{ return _JSXZDM; }
			set 
			{ 
				_JSXZDM = value; 
				RaisePropertyChanged("JSXZDM"); 
			}
		}

        		private string _JSXZMC;
		public string JSXZMC
		{
			get{ return _JSXZMC; }
			set 
			{ 
				_JSXZMC = value; 
				RaisePropertyChanged("JSXZMC"); 
			}
		}

        		private string _QCYE;
		public string QCYE
		{
			get{ return _QCYE; }
			set 
			{ 
				_QCYE = value; 
				RaisePropertyChanged("QCYE"); 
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
        
    }
}
