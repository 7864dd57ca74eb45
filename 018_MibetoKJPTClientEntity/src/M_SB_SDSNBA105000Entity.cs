/*
 * Carries seven strings and a nullable integer ID. Every setter assigns its field and then calls
 * the inherited RaisePropertyChanged with the property's name. SSJE, TJJE, TZJE and ZZJE are
 * independent string fields, and nothing in the class adds them up or checks one against another.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_SDSNBA105000Entity : BaseEntity
	{
		private string _HC;
		private Nullable<Int32> _ID;
		private string _SSJE;
		private string _TJJE;
		private string _TZJE;
		private string _XM;
		/// <summary>
		/// This is declared before _ZJ, so the fields are not in strict alphabetical order.
		/// </summary>
		private string _ZZJE;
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
		public string SSJE
		{
			get { return _SSJE; }
			set
			{
				_SSJE = value;
				RaisePropertyChanged("SSJE");
			}
		}
		public string TJJE
		{
			get { return _TJJE; }
			set
			{
				_TJJE = value;
				RaisePropertyChanged("TJJE");
			}
		}
		public string TZJE
		{
			get { return _TZJE; }
			set
			{
				_TZJE = value;
				RaisePropertyChanged("TZJE");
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
		/// <summary>
		/// Setting this leaves the other amount fields untouched; it only updates its own field and
		/// raises its own name.
		/// </summary>
		public string ZZJE
		{
			get { return _ZZJE; }
			set
			{
				_ZZJE = value;
				RaisePropertyChanged("ZZJE");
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
