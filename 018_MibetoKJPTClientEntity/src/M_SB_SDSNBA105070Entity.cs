/*
 * Holds ten values for one record: nine strings and a nullable integer ID. Each setter writes its
 * field and then calls the inherited RaisePropertyChanged with the property name. The constructor
 * starts ASSGDDKCXE, SSJE, NSTZJEGYXJZ and NSTZJE at "*" rather than null. The other six values
 * start null.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_SDSNBA105070Entity : BaseEntity
	{
		/// <summary>
		/// These assignments go through the property setters rather than the fields, so
		/// constructing the object calls RaisePropertyChanged four times, once for each name. The
		/// base class constructor runs before this body, so BaseEntity is already initialized when
		/// those calls happen.
		/// </summary>
		public M_SB_SDSNBA105070Entity(){
			// The same "*" is set in four properties, so a caller that overwrites only some of
			// them leaves the rest at "*".
			ASSGDDKCXE = "*";
			SSJE = "*";
			NSTZJEGYXJZ = "*";
			NSTZJE = "*";
		}
		private string _ASSGDDKCXE;
		/// <summary>
		/// This field is not set by the constructor and reads null until it is assigned.
		/// </summary>
		private string _HC;
		private Nullable<Int32> _ID;
		private string _NSTZJE;
		private string _NSTZJEGYXJZ;
		private string _SSJE;
		private string _SZDWMC;
		private string _ZJ;
		/// <summary>
		/// Neither of the two ZZJE-prefixed fields is set by the constructor, so they start null,
		/// unlike NSTZJEGYXJZ.
		/// </summary>
		private string _ZZJEFGYXJZ;
		private string _ZZJEGYXJZ;

		public string ASSGDDKCXE
		{
			get { return _ASSGDDKCXE; }
			set
			{
				_ASSGDDKCXE = value;
				RaisePropertyChanged("ASSGDDKCXE");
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
		public string NSTZJE
		{
			get { return _NSTZJE; }
			set
			{
				_NSTZJE = value;
				RaisePropertyChanged("NSTZJE");
			}
		}
		public string NSTZJEGYXJZ
		{
			get { return _NSTZJEGYXJZ; }
			set
			{
				_NSTZJEGYXJZ = value;
				RaisePropertyChanged("NSTZJEGYXJZ");
			}
		}
		public string SSJE
		{
			get { return _SSJE; }
			set
			{
				// Assigning null here replaces the constructor's "*", and nothing restores it
				// afterwards.
				_SSJE = value;
				RaisePropertyChanged("SSJE");
			}
		}
		public string SZDWMC
		{
			get { return _SZDWMC; }
			set
			{
				_SZDWMC = value;
				RaisePropertyChanged("SZDWMC");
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
		public string ZZJEFGYXJZ
		{
			get { return _ZZJEFGYXJZ; }
			set
			{
				_ZZJEFGYXJZ = value;
				RaisePropertyChanged("ZZJEFGYXJZ");
			}
		}
		public string ZZJEGYXJZ
		{
			get { return _ZZJEGYXJZ; }
			set
			{
				_ZZJEGYXJZ = value;
				RaisePropertyChanged("ZZJEGYXJZ");
			}
		}
	}
}
