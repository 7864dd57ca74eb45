/*
 * Holds one row of values as a bindable object derived from BaseEntity. Each setter writes its
 * private field and then raises RaisePropertyChanged with the property's name, so bound views can
 * refresh. ID is a nullable integer. Every other member, including the three Hide-prefixed ones,
 * is a string kept exactly as assigned, with no defaulting, parsing or cross-checks between
 * properties.
 */
using System.Data.SQLite;
namespace Mibeto.KJPT.ClientEntity
{
	public class M_SMALL_ZZSSBZBEntity : BaseEntity
	{
		#region HideHWJLW
		private string _HideHWJLW;
		public string HideHWJLW
		{
			get
			{
				return _HideHWJLW;
			}
			set
			{
				_HideHWJLW = value;
				// Writing the field first matters: a handler reacting to the notice reads
				// HideHWJLW through the getter and so sees the value just set. Assigning the same
				// value twice raises the notice twice, because nothing compares old and new.
				this.RaisePropertyChanged("HideHWJLW");
			}
		}
		#endregion
    	
		#region HideFWBDCHWXZC
		private string _HideFWBDCHWXZC;
		public string HideFWBDCHWXZC
		{
			get
			{
				return _HideFWBDCHWXZC;
			}
			set
			{
				_HideFWBDCHWXZC = value;
				this.RaisePropertyChanged("HideFWBDCHWXZC");
			}
		}
		#endregion
    	
		#region HideZSL
		private string _HideZSL;
		public string HideZSL
		{
			get
			{
				return _HideZSL;
			}
			set
			{
				_HideZSL = value;
				this.RaisePropertyChanged("HideZSL");
			}
		}
		#endregion
    	
		#region BNLJ_YSFW
		private string _BNLJ_YSFW;
		public string BNLJ_YSFW
		{
			get
			{
				return _BNLJ_YSFW;
			}
			set
			{
				_BNLJ_YSFW = value;
				this.RaisePropertyChanged("BNLJ_YSFW");
			}
		}
		#endregion
    	
		#region BNLJ_YSHWJLW
		private string _BNLJ_YSHWJLW;
		public string BNLJ_YSHWJLW
		{
			get
			{
				return _BNLJ_YSHWJLW;
			}
			set
			{
				_BNLJ_YSHWJLW = value;
				this.RaisePropertyChanged("BNLJ_YSHWJLW");
			}
		}
		#endregion
    	
		#region BQS_YSFW
		private string _BQS_YSFW;
		public string BQS_YSFW
		{
			get
			{
				return _BQS_YSFW;
			}
			set
			{
				_BQS_YSFW = value;
				this.RaisePropertyChanged("BQS_YSFW");
			}
		}
		#endregion
    	
		#region BQS_YSHWJLW
		private string _BQS_YSHWJLW;
		public string BQS_YSHWJLW
		{
			get
			{
				return _BQS_YSHWJLW;
			}
			set
			{
				_BQS_YSHWJLW = value;
				this.RaisePropertyChanged("BQS_YSHWJLW");
			}
		}
		#endregion
    	
		#region ID
		/// <summary>
		/// The only member that is not a string. It defaults to null rather than 0, so a missing
		/// value cannot be confused with a real zero.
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
    	
		#region XM1
		private string _XM1;
		public string XM1
		{
			get
			{
				return _XM1;
			}
			set
			{
				_XM1 = value;
				this.RaisePropertyChanged("XM1");
			}
		}
		#endregion
    	
		#region XM2
		private string _XM2;
		public string XM2
		{
			get
			{
				return _XM2;
			}
			set
			{
				_XM2 = value;
				this.RaisePropertyChanged("XM2");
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
