/*
 * Holds one row of named values as a bindable object: each property stores its value in a private
 * field and then announces the change through RaisePropertyChanged, inherited from BaseEntity,
 * under the property's own name. No property reads or depends on another, so setters can be called
 * in any order. ID and CZWDXH are nullable integers that start as null. Every other member is a
 * string that starts as null and is stored exactly as given, with no trimming, parsing or
 * validation.
 */
using System.Data.SQLite;
namespace Mibeto.KJPT.ClientEntity
{
	public class M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity : BaseEntity
	{
		#region BY1
		private string _BY1;
		public string BY1
		{
			get
			{
				return _BY1;
			}
			set
			{
				_BY1 = value;
				// The string passed here must match the property name exactly, or a listener bound
				// to BY1 will not refresh after a rename. The event is raised on every assignment,
				// even when the new value equals the old one.
				this.RaisePropertyChanged("BY1");
			}
		}
		#endregion
    	
		#region ID
		/// <summary>
		/// Nullable, so null marks a value never assigned; code reading it needs .HasValue or a
		/// null check before using it as an int.
		/// </summary>
		private int? _ID;
		public int? ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
				this.RaisePropertyChanged("ID");
			}
		}
		#endregion
    	
		#region BBXMBM
		private string _BBXMBM;
		public string BBXMBM
		{
			get
			{
				return _BBXMBM;
			}
			set
			{
				_BBXMBM = value;
				this.RaisePropertyChanged("BBXMBM");
			}
		}
		#endregion
    	
		#region BBXMMC
		private string _BBXMMC;
		public string BBXMMC
		{
			get
			{
				return _BBXMMC;
			}
			set
			{
				_BBXMMC = value;
				this.RaisePropertyChanged("BBXMMC");
			}
		}
		#endregion
    	
		#region CZWDBH
		private string _CZWDBH;
		public string CZWDBH
		{
			get
			{
				return _CZWDBH;
			}
			set
			{
				_CZWDBH = value;
				this.RaisePropertyChanged("CZWDBH");
			}
		}
		#endregion
    	
		#region CZWDXH
		private int? _CZWDXH;
		public int? CZWDXH
		{
			get
			{
				return _CZWDXH;
			}
			set
			{
				_CZWDXH = value;
				this.RaisePropertyChanged("CZWDXH");
			}
		}
		#endregion
    	
		#region JXSE
		/// <summary>
		/// Like the other string members, JXSE keeps whatever text it is given, so a caller that
		/// needs a number from it must parse it and handle null or empty text itself.
		/// </summary>
		private string _JXSE;
		public string JXSE
		{
			get
			{
				return _JXSE;
			}
			set
			{
				_JXSE = value;
				this.RaisePropertyChanged("JXSE");
			}
		}
		#endregion
    	
		#region KCHMSXSE
		private string _KCHMSXSE;
		public string KCHMSXSE
		{
			get
			{
				return _KCHMSXSE;
			}
			set
			{
				_KCHMSXSE = value;
				this.RaisePropertyChanged("KCHMSXSE");
			}
		}
		#endregion
    	
		#region LC
		private string _LC;
		public string LC
		{
			get
			{
				return _LC;
			}
			set
			{
				_LC = value;
				this.RaisePropertyChanged("LC");
			}
		}
		#endregion
    	
		#region MSE
		private string _MSE;
		public string MSE
		{
			get
			{
				return _MSE;
			}
			set
			{
				_MSE = value;
				this.RaisePropertyChanged("MSE");
			}
		}
		#endregion
    	
		#region MZXSE
		private string _MZXSE;
		public string MZXSE
		{
			get
			{
				return _MZXSE;
			}
			set
			{
				_MZXSE = value;
				this.RaisePropertyChanged("MZXSE");
			}
		}
		#endregion
    	
		#region SJKCJE
		private string _SJKCJE;
		public string SJKCJE
		{
			get
			{
				return _SJKCJE;
			}
			set
			{
				_SJKCJE = value;
				this.RaisePropertyChanged("SJKCJE");
			}
		}
		#endregion
    	
		#region XM
		private string _XM;
		public string XM
		{
			get
			{
				return _XM;
			}
			set
			{
				_XM = value;
				this.RaisePropertyChanged("XM");
			}
		}
		#endregion
    	
		#region ZJ
		private string _ZJ;
		public string ZJ
		{
			get
			{
				return _ZJ;
			}
			set
			{
				_ZJ = value;
				this.RaisePropertyChanged("ZJ");
			}
		}
		#endregion
    	
	}
}
