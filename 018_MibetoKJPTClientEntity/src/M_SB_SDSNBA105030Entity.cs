/*
 * Holds fifteen values for one record: fourteen strings and a nullable integer ID. Each property
 * has a private field and a setter that assigns the field and then calls the inherited
 * RaisePropertyChanged with the property's name. Several names form groups: NSTZJE with NSTZJECYSY
 * and NSTZJECZSY, the two KJQRD-prefixed fields, and the two SSJSD-prefixed fields. The class
 * keeps each value separately and does no summing, comparing or checking within or across these
 * groups. Because every value is text, parsing and arithmetic are left entirely to the callers.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_SDSNBA105030Entity : BaseEntity
	{
		/// <summary>
		/// Both CZTZD-prefixed fields are plain strings with no default value, so they read null
		/// until assigned.
		/// </summary>
		private string _CZTZDJSJC;
		private string _CZTZDZMJZ;
		private string _HC;
		private Nullable<Int32> _ID;
		private string _KJQRDCZSDFSS;
		private string _KJQRDCZSR;
		/// <summary>
		/// NSTZJE is stored on its own and is not computed from NSTZJECYSY or NSTZJECZSY; setting
		/// either of those leaves this one unchanged.
		/// </summary>
		private string _NSTZJE;
		private string _NSTZJECYSY;
		private string _NSTZJECZSY;
		private string _SSJE;
		private string _SSJSDCZSD;
		private string _SSJSDCZSR;
		private string _XM;
		private string _ZZJE;
		private string _ZJ;

		public string CZTZDJSJC
		{
			get { return _CZTZDJSJC; }
			set
			{
				_CZTZDJSJC = value;
				RaisePropertyChanged("CZTZDJSJC");
			}
		}
		public string CZTZDZMJZ
		{
			get { return _CZTZDZMJZ; }
			set
			{
				_CZTZDZMJZ = value;
				RaisePropertyChanged("CZTZDZMJZ");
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
		/// This field and KJQRDCZSR share a prefix, but each is set independently and raises only
		/// its own name.
		/// </summary>
		public string KJQRDCZSDFSS
		{
			get { return _KJQRDCZSDFSS; }
			set
			{
				_KJQRDCZSDFSS = value;
				RaisePropertyChanged("KJQRDCZSDFSS");
			}
		}
		public string KJQRDCZSR
		{
			get { return _KJQRDCZSR; }
			set
			{
				_KJQRDCZSR = value;
				RaisePropertyChanged("KJQRDCZSR");
			}
		}
		public string NSTZJE
		{
			get { return _NSTZJE; }
			set
			{
				_NSTZJE = value;
				RaisePropertyChanged("NSTZJE");
			}
		}
		public string NSTZJECYSY
		{
			get { return _NSTZJECYSY; }
			set
			{
				_NSTZJECYSY = value;
				RaisePropertyChanged("NSTZJECYSY");
			}
		}
		public string NSTZJECZSY
		{
			get { return _NSTZJECZSY; }
			set
			{
				_NSTZJECZSY = value;
				RaisePropertyChanged("NSTZJECZSY");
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
		/// <summary>
		/// Like its SSJSD partner below, this accepts any string or null without validation.
		/// </summary>
		public string SSJSDCZSD
		{
			get { return _SSJSDCZSD; }
			set
			{
				_SSJSDCZSD = value;
				RaisePropertyChanged("SSJSDCZSD");
			}
		}
		public string SSJSDCZSR
		{
			get { return _SSJSDCZSR; }
			set
			{
				_SSJSDCZSR = value;
				RaisePropertyChanged("SSJSDCZSR");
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
		public string ZZJE
		{
			get { return _ZZJE; }
			set
			{
				_ZZJE = value;
				// The call happens after the assignment, so a handler that reads ZZJE sees the new
				// value.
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
