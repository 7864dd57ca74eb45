/*
 * Holds the same ten values, under the same names and types, as M_SB_SDSNBA105070Entity. Each
 * setter assigns its field and then calls the inherited RaisePropertyChanged with the property
 * name. This class has no constructor of its own, so every value starts null, including the four
 * that M_SB_SDSNBA105070Entity starts at "*". Code that copies values between the two classes
 * should account for that difference.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_SDSNBA105070MXEntity : BaseEntity
	{
		/// <summary>
		/// Without a constructor this field is null on creation, and the object raises no calls
		/// until a property is first set.
		/// </summary>
		private string _ASSGDDKCXE;
		private string _HC;
		private Nullable<Int32> _ID;
		private string _NSTZJE;
		private string _NSTZJEGYXJZ;
		/// <summary>
		/// This starts null here, whereas the corresponding SSJE in M_SB_SDSNBA105070Entity starts
		/// at "*".
		/// </summary>
		private string _SSJE;
		private string _SZDWMC;
		private string _ZJ;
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
				_SSJE = value;
				RaisePropertyChanged("SSJE");
			}
		}
		public string SZDWMC
		{
			get { return _SZDWMC; }
			// SZDWMC is the only field in this class whose name does not describe an amount, yet
			// like the rest it is stored without any check.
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
				// The call follows the assignment, so a handler that reads ZZJEGYXJZ sees the
				// value that was just set.
				_ZZJEGYXJZ = value;
				RaisePropertyChanged("ZZJEGYXJZ");
			}
		}
	}
}
