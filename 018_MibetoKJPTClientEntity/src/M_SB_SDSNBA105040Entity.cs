/*
 * Holds eighteen values for one record: seventeen strings and a nullable integer ID. Each property
 * wraps a private field, and its setter assigns that field and then calls the inherited
 * RaisePropertyChanged with the property name. Fields and properties are declared in alphabetical
 * order, so the six Q-prefixed fields ending in ND run from QDND to QYIND. The class does not
 * relate these six to one another or to the amount fields. Because every value is kept as text, no
 * arithmetic, range check or format check happens here.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_SDSNBA105040Entity : BaseEntity
	{
		private string _CZXZJ;
		private string _FYHZCJE;
		private string _HC;
		private Nullable<Int32> _ID;
		private string _JE;
		private string _JRBNSYDJE;
		private string _JYJE;
		/// <summary>
		/// The six Q-prefixed fields are declared together here, but each is read and written only
		/// through its own property.
		/// </summary>
		private string _QDND;
		private string _QERND;
		private string _QSANND;
		private string _QSIND;
		private string _QWUND;
		private string _QYIND;
		/// <summary>
		/// SJCZJE is a separate field from CZXZJ and JE; setting one does not change the others.
		/// </summary>
		private string _SJCZJE;
		private string _XM;
		/// <summary>
		/// This field is stored independently of JRBNSYDJE despite the shared JRBN fragment in
		/// their names.
		/// </summary>
		private string _YJRBNYNSJE;
		private string _ZCJE;
		private string _ZJ;

		public string CZXZJ
		{
			get { return _CZXZJ; }
			set
			{
				_CZXZJ = value;
				RaisePropertyChanged("CZXZJ");
			}
		}
		public string FYHZCJE
		{
			get { return _FYHZCJE; }
			set
			{
				_FYHZCJE = value;
				RaisePropertyChanged("FYHZCJE");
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
		public string JE
		{
			get { return _JE; }
			set
			{
				_JE = value;
				RaisePropertyChanged("JE");
			}
		}
		public string JRBNSYDJE
		{
			get { return _JRBNSYDJE; }
			set
			{
				_JRBNSYDJE = value;
				RaisePropertyChanged("JRBNSYDJE");
			}
		}
		public string JYJE
		{
			get { return _JYJE; }
			set
			{
				_JYJE = value;
				RaisePropertyChanged("JYJE");
			}
		}
		public string QDND
		{
			get { return _QDND; }
			set
			{
				// The setter accepts any string, including null or an empty string, and stores it
				// unchanged.
				_QDND = value;
				RaisePropertyChanged("QDND");
			}
		}
		public string QERND
		{
			get { return _QERND; }
			set
			{
				_QERND = value;
				RaisePropertyChanged("QERND");
			}
		}
		public string QSANND
		{
			get { return _QSANND; }
			set
			{
				_QSANND = value;
				RaisePropertyChanged("QSANND");
			}
		}
		public string QSIND
		{
			get { return _QSIND; }
			set
			{
				_QSIND = value;
				RaisePropertyChanged("QSIND");
			}
		}
		public string QWUND
		{
			get { return _QWUND; }
			set
			{
				_QWUND = value;
				RaisePropertyChanged("QWUND");
			}
		}
		public string QYIND
		{
			get { return _QYIND; }
			set
			{
				_QYIND = value;
				RaisePropertyChanged("QYIND");
			}
		}
		public string SJCZJE
		{
			get { return _SJCZJE; }
			set
			{
				_SJCZJE = value;
				RaisePropertyChanged("SJCZJE");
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
		public string YJRBNYNSJE
		{
			get { return _YJRBNYNSJE; }
			set
			{
				// The call passes a literal name, so renaming this property requires editing the
				// string to match.
				_YJRBNYNSJE = value;
				RaisePropertyChanged("YJRBNYNSJE");
			}
		}
		public string ZCJE
		{
			get { return _ZCJE; }
			set
			{
				_ZCJE = value;
				// There is no check that the new value differs from the old one, so reassigning
				// the same text still makes the call.
				RaisePropertyChanged("ZCJE");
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
