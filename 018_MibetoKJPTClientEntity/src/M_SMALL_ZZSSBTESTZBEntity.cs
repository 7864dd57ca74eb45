/*
 * Carries one row of values as a bindable object, and every property follows the same pattern:
 * assign the private field, then call RaisePropertyChanged from BaseEntity with the property's
 * name. ID and CZWDXH are nullable integers. All other members are strings held verbatim; YQRDRate
 * and TaxRateType are included and are not parsed. HideSQBNLJS3 and HideSQBNLJS4 keep their values
 * in fields whose names do not match them, so searching for a field name alone will not lead to
 * its property.
 */
using System.Data.SQLite;
namespace Mibeto.KJPT.ClientEntity
{
	public class M_SMALL_ZZSSBTESTZBEntity : BaseEntity
	{
		#region YQRDRate
		private string _YQRDRate;
		public string YQRDRate
		{
			get
			{
				return _YQRDRate;
			}
			set
			{
				_YQRDRate = value;
				this.RaisePropertyChanged("YQRDRate");
			}
		}
		#endregion
    	
		#region TaxRateType
		private string _TaxRateType;
		public string TaxRateType
		{
			get
			{
				return _TaxRateType;
			}
			set
			{
				_TaxRateType = value;
				this.RaisePropertyChanged("TaxRateType");
			}
		}
		#endregion
    	
		#region HideSQBNLJS3
		/// <summary>
		/// This field backs HideSQBNLJS3, not a property named HideHWJLW. The change notice below
		/// carries the property name, so renaming the field alone changes nothing for listeners.
		/// </summary>
		private string _HideHWJLW;
		public string HideSQBNLJS3
		{
			get
			{
				return _HideHWJLW;
			}
			set
			{
				_HideHWJLW = value;
				this.RaisePropertyChanged("HideSQBNLJS3");
			}
		}
		#endregion
    	
		#region HideSQBNLJS4
		/// <summary>
		/// Backs HideSQBNLJS4. When editing, keep this field and the literal in the setter tied to
		/// the same property, since each field here feeds only one property.
		/// </summary>
		private string _HideFWBDCHWXZC;
		public string HideSQBNLJS4
		{
			get
			{
				return _HideFWBDCHWXZC;
			}
			set
			{
				_HideFWBDCHWXZC = value;
				this.RaisePropertyChanged("HideSQBNLJS4");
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
    	
		#region ID
		/// <summary>
		/// Null until assigned; the setter accepts null and still raises the change notice.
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
    	
		#region BNBDCHWXZC
		private string _BNBDCHWXZC;
		public string BNBDCHWXZC
		{
			get
			{
				return _BNBDCHWXZC;
			}
			set
			{
				_BNBDCHWXZC = value;
				this.RaisePropertyChanged("BNBDCHWXZC");
			}
		}
		#endregion
    	
		#region BNHWJLW
		private string _BNHWJLW;
		public string BNHWJLW
		{
			get
			{
				return _BNHWJLW;
			}
			set
			{
				_BNHWJLW = value;
				this.RaisePropertyChanged("BNHWJLW");
			}
		}
		#endregion
    	
		#region BQBDCHWXZC
		private string _BQBDCHWXZC;
		public string BQBDCHWXZC
		{
			get
			{
				return _BQBDCHWXZC;
			}
			set
			{
				_BQBDCHWXZC = value;
				this.RaisePropertyChanged("BQBDCHWXZC");
			}
		}
		#endregion
    	
		#region BQHWJLW
		private string _BQHWJLW;
		public string BQHWJLW
		{
			get
			{
				return _BQHWJLW;
			}
			set
			{
				_BQHWJLW = value;
				this.RaisePropertyChanged("BQHWJLW");
			}
		}
		#endregion
    	
		#region BY
		private string _BY;
		public string BY
		{
			get
			{
				return _BY;
			}
			set
			{
				_BY = value;
				// As in every setter of this class, the field is written before the notice is
				// raised, so a handler that reads BY during the event sees the new value.
				this.RaisePropertyChanged("BY");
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
