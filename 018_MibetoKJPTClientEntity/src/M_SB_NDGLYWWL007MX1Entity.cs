/*
 * Holds one detail row of a form as bindable values: a row key ZJ, a currency list with a chosen
 * currency key and value, a country code and a country dictionary, and a set of text fields stored
 * unparsed. The constructor fills only CurrencyList, from CommonContent.CurrencyListView, and it
 * does so through the property setter. Every other member starts as null. Each setter stores its
 * field first and then calls the inherited RaisePropertyChanged with its own property name, and no
 * setter touches any other property.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	///M_SB_NDGLYWWL007MX1Entity
	///</summary>
	[DataContract]
	[Serializable]
	public class M_SB_NDGLYWWL007MX1Entity:BaseEntity
	{
	    private string _ZJ;
        public   string ZJ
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
        /// CurrencyList can be replaced after construction. The new dictionary is stored as given,
        /// and the selected CurrencyKey is not checked against it.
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
	    private string _CountryCode;
	    /// <summary>
	    /// dicXZGJDQ starts as null, since no constructor here fills it. A picker bound to it
	    /// shows nothing until it is set.
	    /// </summary>
	    private Dictionary<string, string> _dicXZGJDQ;
	    /// <summary>
	    /// CurrencyKey and CurrencyValue are separate fields. Setting CurrencyKey to a key of
	    /// CurrencyList does not look up or fill CurrencyValue, which stays null on a new instance.
	    /// </summary>
	    private string _CurrencyKey;
	    private string _CurrencyValue;
	    private string _DBF;
		private string _DBFL;
		private string _DBFMC;
		private string _DQRZ;
		private string _GJDQ;
		/// <summary>
		/// ID is nullable, so a fresh row reports null, not 0.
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
        public M_SB_NDGLYWWL007MX1Entity()
        {
            // The assignment goes through the CurrencyList setter, so a change notification is
            // raised during construction, before any outside code can attach a handler. A binding
            // made later reads the stored value instead.
            CurrencyList = CommonContent.CurrencyListView;
        }

		/// <summary>
		/// GJDQDM 国家地区代码
		/// </summary>
		public string GJDQDM
		{
		    // This property is named GJDQDM but reads _CountryCode. The MX2, MX3 and MX4 row
		    // classes expose the same field as CountryCode, so code that reaches it by name must
		    // use GJDQDM on this class.
		    get { return _CountryCode; }
		    set
		    {
		        // GJDQDM is stored separately from GJDQ. Setting one does not update
		        // the other.
		        this._CountryCode = value;
		        RaisePropertyChanged("GJDQDM");
		    }
		}
        /// <summary>
        /// Replacing dicXZGJDQ does not clear GJDQDM or GJDQ, so a previously chosen country may no
        /// longer appear among the new dictionary's keys.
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
		public string CurrencyKey
        {
            get { return _CurrencyKey; }
            set
            {
                this._CurrencyKey = value;
                RaisePropertyChanged("CurrencyKey");
            }
        }
        /// <summary>
        /// 货币
        /// </summary>
		public string CurrencyValue
		{
			get { return _CurrencyValue; }
			set
			{
				this._CurrencyValue = value;
				RaisePropertyChanged("CurrencyValue");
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
				// Like every setter here, YJLXZC notifies on each assignment, including a repeat
				// of the same value, because nothing compares old and new.
				RaisePropertyChanged("YJLXZC");
				}
		}
	}
}
