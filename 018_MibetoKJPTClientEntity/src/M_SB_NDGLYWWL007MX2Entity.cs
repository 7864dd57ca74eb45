/*
 * Holds one detail row of a form for binding: a key ZJ, a currency list with a separate selected
 * key and value, a country code with its own dictionary, and text fields for the row's data.
 * Construction sets CurrencyList from CommonContent.CurrencyListView through its setter. All other
 * members keep their defaults, which are null for strings, for dictionaries and for the nullable
 * ID. Each setter writes its backing field and then calls the inherited RaisePropertyChanged with
 * the property's name, and no setter reads or changes another member.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Windows;
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	///M_SB_NDGLYWWL007MX2Entity
	///</summary>
	[DataContract]
	[Serializable]
	public class M_SB_NDGLYWWL007MX2Entity:BaseEntity
	{
	    private string _ZJ;
        /// <summary>
        /// ZJ is only stored. Nothing here generates it or checks that it is unique across rows.
        /// </summary>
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
        public Dictionary<string, string> CurrencyList
        {
            get { return currencyList; }
            set
            {
                this.currencyList = value;
                RaisePropertyChanged("CurrencyList");
            }
        }

	    /// <summary>
	    /// Selecting a currency needs both CurrencyKey and CurrencyValue set by the caller. Setting
	    /// the key alone leaves CurrencyValue unchanged, which is null on a new row.
	    /// </summary>
	    private string _CurrencyKey;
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
	    
        /// <summary>
        /// CountryCode and GJDQ are separate, and neither setter updates the other.
        /// </summary>
        private string _CountryCode;
	    /// <summary>
		/// CountryCode 国家地区代码
		/// </summary>
		public string CountryCode
		{
		    // CountryCode matches the name used by MX3 and MX4, while the MX1 row class exposes
		    // its country code field as GJDQDM.
		    get { return _CountryCode; }
		    set
		    {
		        this._CountryCode = value;
		        RaisePropertyChanged("CountryCode");
		    }
		}
	    /// <summary>
	    /// dicXZGJDQ stays null until assigned, because the constructor fills only the currency
	    /// list.
	    /// </summary>
	    private Dictionary<string, string> _dicXZGJDQ;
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
		/// These fields hold raw strings that are never parsed, so an empty string, null or
		/// non-numeric text is kept exactly as set.
		/// </summary>
		private string _DBF;
		private string _DBFL;
		private string _DBFMC;
		private string _DQRZ;
		private string _GJDQ;
		/// <summary>
		/// ID is int?, so it reads null until assigned, unlike the int ID of the 008 row classes,
		/// which reads 0.
		/// </summary>
		private int? _ID;
		private string _JWGLFMC;
		private string _LL;
		private string _RCJE;
		private string _RRJE;
		private string _RZQZSJ_Q;
		private string _RZQZSJ_Z;
		private string _YJLXSR;
		private string _YJLXZC;
        public M_SB_NDGLYWWL007MX2Entity()
        {
            // Because this uses the property rather than the field, RaisePropertyChanged runs
            // inside the constructor, when no outside handler can be attached yet.
            CurrencyList = CommonContent.CurrencyListView;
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
				// The value is stored before the notification, so a handler reading ID sees the
				// new value.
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
				// No setter here compares against the old value, so assigning the same YJLXZC
				// twice raises two notifications from this class.
				RaisePropertyChanged("YJLXZC");
				}
		}
	}
}
