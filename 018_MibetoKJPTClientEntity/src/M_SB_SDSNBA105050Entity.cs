/*
 * Holds nine strings and a nullable integer ID. Each setter stores the value and then calls the
 * inherited RaisePropertyChanged with the property's name. The amount-like fields NSTZJE, SSJE,
 * ZZJE, SSGDKCL, LJJZYHNDKCE and YQNDZKCE are independent. Nothing in the class derives one from
 * the others or checks that they agree.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_SDSNBA105050Entity : BaseEntity
	{
		private string _HC;
		private Nullable<Int32> _ID;
		/// <summary>
		/// This is a plain string, so a non-numeric value is accepted when assigned.
		/// </summary>
		private string _LJJZYHNDKCE;
		private string _NSTZJE;
		private string _SSGDKCL;
		private string _SSJE;
		private string _XM;
		private string _YQNDZKCE;
		/// <summary>
		/// This is declared before _ZJ, so the field list is not fully alphabetical at its end.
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
		public string LJJZYHNDKCE
		{
			get { return _LJJZYHNDKCE; }
			set
			{
				_LJJZYHNDKCE = value;
				RaisePropertyChanged("LJJZYHNDKCE");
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
		public string SSGDKCL
		{
			get { return _SSGDKCL; }
			set
			{
				// Assigning here raises only SSGDKCL and leaves every other field as it was.
				_SSGDKCL = value;
				RaisePropertyChanged("SSGDKCL");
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
		public string XM
		{
			get { return _XM; }
			set
			{
				_XM = value;
				RaisePropertyChanged("XM");
			}
		}
		public string YQNDZKCE
		{
			get { return _YQNDZKCE; }
			set
			{
				_YQNDZKCE = value;
				RaisePropertyChanged("YQNDZKCE");
			}
		}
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
