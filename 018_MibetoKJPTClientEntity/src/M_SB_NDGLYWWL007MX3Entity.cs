/*
 * Holds one detail row of a form as bindable values, with the same members as the MX2 and MX4 row
 * classes. These are a key ZJ, a currency list with a chosen key and value, a country code with a
 * country dictionary, and a set of text fields. The constructor assigns CurrencyList from
 * CommonContent.CurrencyListView through its setter and initialises nothing else, so the strings
 * and the ID begin as null. Each setter writes its field and passes its own property name to the
 * inherited RaisePropertyChanged, and members never update one another.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	///M_SB_NDGLYWWL007MX3Entity
	///</summary>
	[DataContract]
	[Serializable]
	public class M_SB_NDGLYWWL007MX3Entity:BaseEntity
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

	    /// <summary>
	    /// CurrencyList may be replaced after construction. A new dictionary is stored as passed
	    /// and CurrencyKey is not checked against it, so a key chosen from the old list can be left
	    /// with no match.
	    /// </summary>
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
        /// <summary>
        /// CurrencyValue is not derived from CurrencyKey, so a caller that sets only the key leaves
        /// this value as it was.
        /// </summary>
        public string CurrencyValue
        {
            get { return _CurrencyValue; }
            set
            {
                _CurrencyValue = value;
                RaisePropertyChanged("CurrencyValue");
            }
        }

		private string _DBF;
		private string _DBFL;
        /// <summary>
        /// dicXZGJDQ is never filled by the constructor, so it is null until set.
        /// </summary>
        private Dictionary<string, string> _dicXZGJDQ;
        /// <summary>
        /// CountryCode and GJDQ are independent, and setting one leaves the other unchanged.
        /// </summary>
        private string _CountryCode;
        private string _DBFMC;
		private string _DQRZ;
		private string _GJDQ;
		/// <summary>
		/// ID is nullable here, so a new row has no ID rather than 0.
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
        public M_SB_NDGLYWWL007MX3Entity()
        {
            // Going through the CurrencyList setter raises a notification while the object is
            // still being built, before outside code could subscribe. Bindings attached later read
            // the stored list.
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
				// The field is set before the notification, so a handler reading DBF gets
				// the new value.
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
        /// Replacing dicXZGJDQ leaves CountryCode and GJDQ as they were, even if the old selection
        /// is not among the new dictionary's keys.
        /// </summary>
        public Dictionary<string, string> dicXZGJDQ
        {
            get { return _dicXZGJDQ; }
            set
            {
                this._dicXZGJDQ = value;
                RaisePropertyChanged("dicXZGJDQ");
            }
        }
        public string CountryCode
        {
            get { return _CountryCode; }
            set
            {
                this._CountryCode = value;
                RaisePropertyChanged("CountryCode");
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
				// Nothing compares the old and new values first, so assigning the same ID again
				// still raises a notification from this class.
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
				// The name passed must match the property exactly. A misspelled string still
				// compiles but notifies for a name no binding uses.
				RaisePropertyChanged("YJLXZC");
				}
		}
	}
}
