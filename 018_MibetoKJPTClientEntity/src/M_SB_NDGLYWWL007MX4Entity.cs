/*
 * Holds one detail row of a form for data binding, with the same members and behaviour as the MX2
 * and MX3 row classes. These are a key ZJ, a currency list with a chosen key and value, a country
 * code with its own dictionary, and text fields stored as given. Construction fills CurrencyList
 * from CommonContent.CurrencyListView through its setter and leaves every other member at its
 * default. Each setter stores its field and then calls the inherited RaisePropertyChanged with its
 * own name, and no member reads, derives or validates another.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	///M_SB_NDGLYWWL007MX4Entity
	///</summary>
	[DataContract]
	[Serializable]
	public class M_SB_NDGLYWWL007MX4Entity:BaseEntity
	{
	    private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                this._ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

	    private Dictionary<string, string> currencyList;
        /// <summary>
        /// CurrencyList can be set again after construction. The chosen CurrencyKey and
        /// CurrencyValue keep their values even if the new dictionary lacks that key.
        /// </summary>
        public Dictionary<string, string> CurrencyList
        {
            get { return currencyList; }
            set
            {
                this.currencyList = value;
                RaisePropertyChanged("CurrencyList");
            }
        }

	    private string _CurrencyKey;
        /// <summary>
        /// CurrencyKey and CurrencyValue are independent. Setting the key to one found in
        /// CurrencyList does not fill CurrencyValue, which starts as null.
        /// </summary>
        public string CurrencyKey
	    {
	        get { return _CurrencyKey; }
	        set
	        {
	            _CurrencyKey = value;
	            RaisePropertyChanged("CurrencyKey");
	        }
	    }

	    private string _CurrencyValue;
        public string CurrencyValue
        {
            get { return _CurrencyValue; }
            set
            {
                _CurrencyValue = value;
                RaisePropertyChanged("CurrencyValue");
            }
        }
	     private string _CountryCode;
	    /// <summary>
	    /// dicXZGJDQ is null until assigned. The constructor sets only the currency list.
	    /// </summary>
	    private Dictionary<string, string> _dicXZGJDQ;
	    private string _DBF;
		private string _DBFL;
		private string _DBFMC;
		private string _DQRZ;
		private string _GJDQ;
		/// <summary>
		/// ID is int?, so a new row reports null until one is assigned.
		/// </summary>
		private int? _ID;
		private string _JWGLFMC;
		private string _LL;
		/// <summary>
		/// RCJE and RRJE are held as plain text. Nothing parses or totals them, so empty or
		/// non-numeric input is stored unchanged.
		/// </summary>
		private string _RCJE;
		private string _RRJE;
		private string _RZQZSJ_Q;
		private string _RZQZSJ_Z;
		private string _YJLXSR;
		private string _YJLXZC;
        public M_SB_NDGLYWWL007MX4Entity()
        {
            // Setting through CurrencyList rather than the field raises a notification inside the
            // constructor, when no outside handler can yet be attached. Bindings made later read
            // the stored list.
            CurrencyList = CommonContent.CurrencyListView;
        }
        /// <summary>
		/// CountryCode 国家地区代码
		/// </summary>
		public string CountryCode
		{
		    get { return _CountryCode; }
		    set
		    {
		        // CountryCode is kept apart from GJDQ, and setting one does not update the
		        // other.
		        this._CountryCode = value;
		        RaisePropertyChanged("CountryCode");
		    }
		}
        public Dictionary<string, string> dicXZGJDQ
        {
            get { return _dicXZGJDQ; }
            set
            {
                this._dicXZGJDQ = value;
                RaisePropertyChanged("dicXZGJDQ");
            }
        }
		/// <summary>
		/// DBF
		/// </summary>
		public string DBF
		{
			get { return _DBF; }
			set
			{
				this._DBF = value;
				RaisePropertyChanged("DBF");
				}
		}
		/// <summary>
		/// DBFL
		/// </summary>
		public string DBFL
		{
			get { return _DBFL; }
			set
			{
				this._DBFL = value;
				RaisePropertyChanged("DBFL");
				}
		}
		/// <summary>
		/// DBFMC
		/// </summary>
		public string DBFMC
		{
			get { return _DBFMC; }
			set
			{
				this._DBFMC = value;
				RaisePropertyChanged("DBFMC");
				}
		}
		/// <summary>
		/// DQRZ
		/// </summary>
		public string DQRZ
		{
			get { return _DQRZ; }
			set
			{
				this._DQRZ = value;
				RaisePropertyChanged("DQRZ");
				}
		}
		/// <summary>
		/// GJDQ
		/// </summary>
		public string GJDQ
		{
			get { return _GJDQ; }
			set
			{
				this._GJDQ = value;
				RaisePropertyChanged("GJDQ");
				}
		}
		/// <summary>
		/// ID
		/// </summary>
		public int? ID
		{
			get { return _ID; }
			set
			{
				this._ID = value;
				// The field is written before the notification, so a handler reading ID during it
				// sees the new value.
				RaisePropertyChanged("ID");
				}
		}
		/// <summary>
		/// JWGLFMC
		/// </summary>
		public string JWGLFMC
		{
			get { return _JWGLFMC; }
			set
			{
				this._JWGLFMC = value;
				RaisePropertyChanged("JWGLFMC");
				}
		}
		/// <summary>
		/// LL
		/// </summary>
		public string LL
		{
			get { return _LL; }
			set
			{
				this._LL = value;
				RaisePropertyChanged("LL");
				}
		}
		/// <summary>
		/// RCJE
		/// </summary>
		public string RCJE
		{
			get { return _RCJE; }
			set
			{
				this._RCJE = value;
				RaisePropertyChanged("RCJE");
				}
		}
		/// <summary>
		/// RRJE
		/// </summary>
		public string RRJE
		{
			get { return _RRJE; }
			set
			{
				this._RRJE = value;
				RaisePropertyChanged("RRJE");
				}
		}
		/// <summary>
		/// RZQZSJ_Q
		/// </summary>
		public string RZQZSJ_Q
		{
			get { return _RZQZSJ_Q; }
			set
			{
				this._RZQZSJ_Q = value;
				RaisePropertyChanged("RZQZSJ_Q");
				}
		}
		/// <summary>
		/// RZQZSJ_Z
		/// </summary>
		public string RZQZSJ_Z
		{
			get { return _RZQZSJ_Z; }
			set
			{
				this._RZQZSJ_Z = value;
				RaisePropertyChanged("RZQZSJ_Z");
				}
		}
		/// <summary>
		/// YJLXSR
		/// </summary>
		public string YJLXSR
		{
			get { return _YJLXSR; }
			set
			{
				this._YJLXSR = value;
				RaisePropertyChanged("YJLXSR");
				}
		}
		/// <summary>
		/// YJLXZC
		/// </summary>
		public string YJLXZC
		{
			get { return _YJLXZC; }
			set
			{
				this._YJLXZC = value;
				// With no check against the old value, assigning the same YJLXZC twice raises two
				// notifications from this class.
				RaisePropertyChanged("YJLXZC");
				}
		}
	}
}
