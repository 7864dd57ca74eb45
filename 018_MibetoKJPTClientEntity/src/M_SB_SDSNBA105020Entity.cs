/*
 * Carries nine strings and a nullable integer ID. Each setter writes its field and then calls the
 * inherited RaisePropertyChanged with the property name. The fields ending in BN and LJ come in
 * SSJE and ZZJE pairs. The class holds both members of each pair side by side and does nothing to
 * keep them aligned.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_SDSNBA105020Entity : BaseEntity
	{
		private string _HC;
		/// <summary>
		/// This is a standalone string; no other property in the class reads or updates it.
		/// </summary>
		private string _HTJE;
		private Nullable<Int32> _ID;
		private string _NSTZJE;
		private string _SSJEBN;
		/// <summary>
		/// Set independently of SSJEBN, so the two can disagree.
		/// </summary>
		private string _SSJELJ;
		private string _XM;
		private string _ZJ;
		private string _ZZJEBN;
		/// <summary>
		/// Like the other three fields in the BN and LJ pairs, this is changed only through its own
		/// property setter.
		/// </summary>
		private string _ZZJELJ;

		public string HC
		{
			get { return _HC; }
			set
			{
				_HC = value;
				RaisePropertyChanged("HC");
			}
		}
		public string HTJE
		{
			get { return _HTJE; }
			set
			{
				_HTJE = value;
				RaisePropertyChanged("HTJE");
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
		public string SSJEBN
		{
			get { return _SSJEBN; }
			set
			{
				// Writing this field does not touch _SSJELJ, and the only call made afterwards is
				// RaisePropertyChanged for SSJEBN alone.
				_SSJEBN = value;
				RaisePropertyChanged("SSJEBN");
			}
		}
		public string SSJELJ
		{
			get { return _SSJELJ; }
			set
			{
				_SSJELJ = value;
				RaisePropertyChanged("SSJELJ");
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
		/// <summary>
		/// Set independently of ZJ, so the two can disagree.
		/// </summary>
		public string ZZJEBN
		{
			get { return _ZZJEBN; }
			set
			{
				_ZZJEBN = value;
				RaisePropertyChanged("ZZJEBN");
			}
		}
		public string ZZJELJ
		{
			get { return _ZZJELJ; }
			set
			{
				// The call reports only ZZJELJ, so anything listening for ZZJEBN gets no call when
				// this one changes.
				_ZZJELJ = value;
				RaisePropertyChanged("ZZJELJ");
			}
		}
	}
}
