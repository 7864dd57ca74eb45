/*
 * Holds ten values for one record: nine strings and a nullable integer ID. Each property's setter
 * writes its field and then calls the inherited RaisePropertyChanged with the property's name.
 * CWFY, GLFY and XSFY each have a JWZF-prefixed counterpart with the same suffix. Each of the six
 * has its own field and setter, and nothing here computes one from another.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_SDSNBA104000Entity : BaseEntity
	{
		private string _CWFY;
		private string _GLFY;
		private string _HC;
		private Nullable<Int32> _ID;
		/// <summary>
		/// Assigning to this field through its property has no effect on CWFY, so any relation
		/// between the two values must be kept by the callers.
		/// </summary>
		private string _JWZFCWFY;
		private string _JWZFGLFY;
		private string _JWZFXSFY;
		private string _XM;
		private string _XSFY;
		private string _ZJ;

		public string CWFY
		{
			get { return _CWFY; }
			set
			{
				_CWFY = value;
				RaisePropertyChanged("CWFY");
			}
		}
		public string GLFY
		{
			get { return _GLFY; }
			set
			{
				_GLFY = value;
				RaisePropertyChanged("GLFY");
			}
		}
		public string HC
		{
			get { return _HC; }
			set
			{
				_HC = value;
				RaisePropertyChanged("HC");
			}
		}
		public Nullable<Int32> ID
		{
			get { return _ID; }
			set
			{
				_ID = value;
				RaisePropertyChanged("ID");
			}
		}
		/// <summary>
		/// Like the other amount-like properties in this class, it accepts any string or null
		/// without parsing.
		/// </summary>
		public string JWZFCWFY
		{
			get { return _JWZFCWFY; }
			set
			{
				_JWZFCWFY = value;
				RaisePropertyChanged("JWZFCWFY");
			}
		}
		public string JWZFGLFY
		{
			get { return _JWZFGLFY; }
			set
			{
				_JWZFGLFY = value;
				RaisePropertyChanged("JWZFGLFY");
			}
		}
		public string JWZFXSFY
		{
			get { return _JWZFXSFY; }
			set
			{
				_JWZFXSFY = value;
				RaisePropertyChanged("JWZFXSFY");
			}
		}
		public string XM
		{
			get { return _XM; }
			set
			{
				_XM = value;
				RaisePropertyChanged("XM");
			}
		}
		public string XSFY
		{
			get { return _XSFY; }
			set
			{
				_XSFY = value;
				RaisePropertyChanged("XSFY");
			}
		}
		public string ZJ
		{
			get { return _ZJ; }
			set
			{
				_ZJ = value;
				RaisePropertyChanged("ZJ");
			}
		}
	}
}
