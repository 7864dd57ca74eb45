/*
 * Stores one row of string amounts, codes and names alongside a nullable ID. Each setter assigns
 * first and raises second, so a handler that reads the property sees the new value. Nothing here
 * converts, totals or validates the text.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SMALL_ZZSJMMXB_JMXMEntity : BaseEntity
    {
        		/// <summary>
        		/// Amount fields are strings, so arithmetic needs parsing first: "100" + "50"
        		/// concatenates to "10050" rather than giving 150.
        		/// </summary>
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

        		private string _BQYDJSE;
		public string BQYDJSE
		{
			get{ return _BQYDJSE; }
			set 
			{ 
				_BQYDJSE = value; 
				RaisePropertyChanged("BQYDJSE"); 
			}
		}

        		/// <summary>
        		/// This ID is Nullable, unlike the int ID of the M_SMALLZNBS rows. A fresh instance
        		/// holds null, so code that compares IDs must handle HasValue being false.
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

        		/// <summary>
        		/// LC is text, so ordinal sorting puts "10" before "9" unless callers parse
        		/// it first.
        		/// </summary>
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

        		private string _QMYE;
		public string QMYE
		{
			get{ return _QMYE; }
			set 
			{ 
				_QMYE = value; 
				RaisePropertyChanged("QMYE"); 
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
