/*
 * Stores five strings and a nullable integer ID. Each setter stores the value and then calls the
 * inherited RaisePropertyChanged with the property name.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_SDSNBA105010Entity : BaseEntity
	{
		private string _HC;
		private Nullable<Int32> _ID;
		/// <summary>
		/// This is a separate string with no tie to SSJE, so setting it leaves SSJE as it was.
		/// </summary>
		private string _NSTZJE;
		private string _SSJE;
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
		public string NSTZJE
		{
			get { return _NSTZJE; }
			set
			{
				// The value is kept exactly as given, with no trimming or numeric parsing.
				_NSTZJE = value;
				RaisePropertyChanged("NSTZJE");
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
