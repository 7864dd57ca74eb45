/*
 * Holds one record as a bindable object of twenty-one string properties, each backed by a private
 * field and announced through RaisePropertyChanged from BaseEntity after the field is written. The
 * region headers record a column type and size for each, such as VARCHAR(20) or CHAR(1), but no
 * setter checks length, format or null, so text of any size reaches the field. Because the members
 * are independent, the order in which they are filled does not matter, and every assignment raises
 * one notice, whether or not the value changed.
 */
using System.Data.SQLite;
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_SMALL_ZZSSBBTEntity : BaseEntity
	{
		#region BBTBRQ [VARCHAR(20)]
		/// <summary>
		/// Plain string with no parsing; like every member of this class, it is stored exactly as
		/// assigned, including null.
		/// </summary>
		private string _BBTBRQ;
		public string BBTBRQ
		{
			get
			{
				return _BBTBRQ;
			}
			set
			{
				_BBTBRQ = value;
				this.RaisePropertyChanged("BBTBRQ");
			}
		}
		#endregion
    	
		#region SKZZRQ [VARCHAR(20)]
		private string _SKZZRQ;
		public string SKZZRQ
		{
			get
			{
				return _SKZZRQ;
			}
			set
			{
				_SKZZRQ = value;
				this.RaisePropertyChanged("SKZZRQ");
			}
		}
		#endregion
    	
		#region QYLXDH [VARCHAR(20)]
		private string _QYLXDH;
		public string QYLXDH
		{
			get
			{
				return _QYLXDH;
			}
			set
			{
				_QYLXDH = value;
				this.RaisePropertyChanged("QYLXDH");
			}
		}
		#endregion
    	
		#region F_SQZB_ZJ [VARCHAR(20)]
		private string _F_SQZB_ZJ;
		public string F_SQZB_ZJ
		{
			get
			{
				return _F_SQZB_ZJ;
			}
			set
			{
				_F_SQZB_ZJ = value;
				this.RaisePropertyChanged("F_SQZB_ZJ");
			}
		}
		#endregion
    	
		#region QYLXDZ [VARCHAR(50)]
		private string _QYLXDZ;
		public string QYLXDZ
		{
			get
			{
				return _QYLXDZ;
			}
			set
			{
				_QYLXDZ = value;
				this.RaisePropertyChanged("QYLXDZ");
			}
		}
		#endregion
    	
		#region TBZT [CHAR(1)]
		/// <summary>
		/// The header says CHAR(1), yet the property is a string with no length check, so a longer
		/// value is kept in full by this class.
		/// </summary>
		private string _TBZT;
		public string TBZT
		{
			get
			{
				return _TBZT;
			}
			set
			{
				_TBZT = value;
				this.RaisePropertyChanged("TBZT");
			}
		}
		#endregion
    	
		#region QYFRDB [VARCHAR(20)]
		private string _QYFRDB;
		public string QYFRDB
		{
			get
			{
				return _QYFRDB;
			}
			set
			{
				_QYFRDB = value;
				this.RaisePropertyChanged("QYFRDB");
			}
		}
		#endregion
    	
		#region QYSBBH [VARCHAR(50)]
		private string _QYSBBH;
		public string QYSBBH
		{
			get
			{
				return _QYSBBH;
			}
			set
			{
				_QYSBBH = value;
				this.RaisePropertyChanged("QYSBBH");
			}
		}
		#endregion
    	
		#region QYYHZH [VARCHAR(30)]
		/// <summary>
		/// QYYHZH accepts any string; the VARCHAR(30) in the header is a note, not a rule the
		/// setter applies.
		/// </summary>
		private string _QYYHZH;
		public string QYYHZH
		{
			get
			{
				return _QYYHZH;
			}
			set
			{
				_QYYHZH = value;
				this.RaisePropertyChanged("QYYHZH");
			}
		}
		#endregion
    	
		#region QYKHYH [VARCHAR(50)]
		private string _QYKHYH;
		public string QYKHYH
		{
			get
			{
				return _QYKHYH;
			}
			set
			{
				_QYKHYH = value;
				this.RaisePropertyChanged("QYKHYH");
			}
		}
		#endregion
    	
		#region SKSSSQ [VARCHAR(20)]
		private string _SKSSSQ;
		public string SKSSSQ
		{
			get
			{
				return _SKSSSQ;
			}
			set
			{
				_SKSSSQ = value;
				this.RaisePropertyChanged("SKSSSQ");
			}
		}
		#endregion
    	
		#region QYSBMC [VARCHAR(50)]
		private string _QYSBMC;
		public string QYSBMC
		{
			get
			{
				return _QYSBMC;
			}
			set
			{
				_QYSBMC = value;
				this.RaisePropertyChanged("QYSBMC");
			}
		}
		#endregion
    	
		#region QYZCDZ [VARCHAR(50)]
		private string _QYZCDZ;
		public string QYZCDZ
		{
			get
			{
				return _QYZCDZ;
			}
			set
			{
				_QYZCDZ = value;
				this.RaisePropertyChanged("QYZCDZ");
			}
		}
		#endregion
    	
		#region GXSJ [VARCHAR(20)]
		private string _GXSJ;
		public string GXSJ
		{
			get
			{
				return _GXSJ;
			}
			set
			{
				_GXSJ = value;
				this.RaisePropertyChanged("GXSJ");
			}
		}
		#endregion
    	
		#region QYSBRY [VARCHAR(20)]
		private string _QYSBRY;
		public string QYSBRY
		{
			get
			{
				return _QYSBRY;
			}
			set
			{
				_QYSBRY = value;
				this.RaisePropertyChanged("QYSBRY");
			}
		}
		#endregion
    	
		#region QYKJMC [VARCHAR(20)]
		private string _QYKJMC;
		public string QYKJMC
		{
			get
			{
				return _QYKJMC;
			}
			set
			{
				_QYKJMC = value;
				this.RaisePropertyChanged("QYKJMC");
			}
		}
		#endregion
    	
		#region CZWDBH [VARCHAR(20)]
		/// <summary>
		/// CZWDBH is a string here, as in the other row classes alongside it, so its value can be
		/// copied between them without conversion.
		/// </summary>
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
    	
		#region GXR [VARCHAR(20)]
		private string _GXR;
		public string GXR
		{
			get
			{
				return _GXR;
			}
			set
			{
				_GXR = value;
				this.RaisePropertyChanged("GXR");
			}
		}
		#endregion
    	
		#region DJLXBM [VARCHAR(20)]
		/// <summary>
		/// The setter writes the field before the notice, so a handler reading DJLXBM in its
		/// callback gets the new value rather than the old one.
		/// </summary>
		private string _DJLXBM;
		public string DJLXBM
		{
			get
			{
				return _DJLXBM;
			}
			set
			{
				_DJLXBM = value;
				this.RaisePropertyChanged("DJLXBM");
			}
		}
		#endregion
    	
		#region SKQSRQ [VARCHAR(20)]
		private string _SKQSRQ;
		public string SKQSRQ
		{
			get
			{
				return _SKQSRQ;
			}
			set
			{
				_SKQSRQ = value;
				this.RaisePropertyChanged("SKQSRQ");
			}
		}
		#endregion
    	
		#region HYLXBM [VARCHAR(20)]
		private string _HYLXBM;
		public string HYLXBM
		{
			get
			{
				return _HYLXBM;
			}
			set
			{
				_HYLXBM = value;
				// This literal is the only link between the setter and listeners bound to HYLXBM,
				// and a typo in it would leave those listeners unaware of the change.
				this.RaisePropertyChanged("HYLXBM");
			}
		}
		#endregion
    	
	}
}
