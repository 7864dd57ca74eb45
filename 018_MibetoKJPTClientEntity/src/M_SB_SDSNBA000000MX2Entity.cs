/*
 * Holds nine values for one record, eight as strings and ID as a nullable integer. Each one sits
 * in a private field behind a property. Every setter writes its field and then calls
 * RaisePropertyChanged, inherited from BaseEntity, with the property's name as a string literal.
 * Nothing is computed or validated, so a getter returns whatever was last assigned, or null before
 * any assignment.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_SDSNBA000000MX2Entity : BaseEntity
	{
		private string _BTZZMC;
		/// <summary>
		/// Nothing in the class initializes this field, so ID reads null until a value is assigned.
		/// </summary>
		private Nullable<Int32> _ID;
		private string _JJXZ;
		private string _JJXZDM;
		private string _NSRSBH;
		private string _TZBL;
		/// <summary>
		/// This is a string like its neighbours, so no numeric format or range is checked when it
		/// is set.
		/// </summary>
		private string _TZJE;
		private string _ZCDZ;
		private string _ZJ;

		public string BTZZMC
		{
			get { return _BTZZMC; }
			set
			{
				_BTZZMC = value;
				RaisePropertyChanged("BTZZMC");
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
		public string JJXZ
		{
			get { return _JJXZ; }
			set
			{
				_JJXZ = value;
				RaisePropertyChanged("JJXZ");
			}
		}
		public string JJXZDM
		{
			get { return _JJXZDM; }
			set
			{
				_JJXZDM = value;
				RaisePropertyChanged("JJXZDM");
			}
		}
		public string NSRSBH
		{
			get { return _NSRSBH; }
			set
			{
				_NSRSBH = value;
				RaisePropertyChanged("NSRSBH");
			}
		}
		public string TZBL
		{
			get { return _TZBL; }
			set
			{
				_TZBL = value;
				RaisePropertyChanged("TZBL");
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
		public string ZCDZ
		{
			get { return _ZCDZ; }
			set
			{
				_ZCDZ = value;
				RaisePropertyChanged("ZCDZ");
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
