/*
 * Holds four string fields and a nullable integer ID. Each setter writes the field first and then
 * calls RaisePropertyChanged, so the new value is already readable when that call runs.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_SDSNBA102010Entity : BaseEntity
	{
		private string _HC;
		private Nullable<Int32> _ID;
		private string _JE;
		private string _XM;
		private string _ZJ;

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
		public string XM
		{
			get { return _XM; }
			set
			{
				// The setter accepts null, and the getter then returns null, because the class has
				// no default or fallback value.
				_XM = value;
				RaisePropertyChanged("XM");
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
