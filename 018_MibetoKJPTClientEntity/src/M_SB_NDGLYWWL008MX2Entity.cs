/*
 * Holds one row of a form for data binding: a remark, an ownership type list with a chosen key and
 * value, a country code with a lookup dictionary, and text fields stored as given. Only
 * OwnerShipTypesList is set at construction, from CommonContent.OwnerShipTypesListView, through
 * its setter. Each setter writes its field and then calls the inherited RaisePropertyChanged with
 * its own property name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	///M_SB_NDGLYWWL008MX2Entity
	///</summary>
	[DataContract]
	[Serializable]
	public class M_SB_NDGLYWWL008MX2Entity:BaseEntity
	{
	    private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set
            {
                this._Remark = value;
                RaisePropertyChanged("Remark");
            }
        }

	    private Dictionary<string, string> ownerShipTypesList;
        public Dictionary<string, string> OwnerShipTypesList
        {
            get { return ownerShipTypesList; }
            set
            {
                ownerShipTypesList = value;
                RaisePropertyChanged("OwnerShipTypesList");
            }
        }

	     private string _GDMC;
	    /// <summary>
	    /// CountryCode and GJDQ are independent, so setting one does not update the other.
	    /// </summary>
	    private string _CountryCode;
	    /// <summary>
	    /// The constructor never fills CountryLookup, so it is null until a caller assigns it. The
	    /// 007 row classes hold their Dictionary&lt;string, string&gt; of this shape under the name
	    /// dicXZGJDQ.
	    /// </summary>
	    private Dictionary<string, string> _CountryLookup;
        private string _GJDQ;
		/// <summary>
		/// ID is a plain int and reads 0 on a new row, so an unassigned ID looks the same as 0.
		/// </summary>
		private int _ID;
		private string _NSRSBH;
        private string _OwnerShipTypesKey;
        private string _OwnerShipTypesValue;
		private string _QZSJ_Q;
		private string _QZSJ_Z;
		private string _ZQBGFBL;
        public M_SB_NDGLYWWL008MX2Entity()
        {
            // The setter runs inside the constructor, so its notification fires before any outside
            // handler can be attached.
            OwnerShipTypesList = CommonContent.OwnerShipTypesListView;
        }
		/// <summary>
		/// GDMC
		/// </summary>
		public string GDMC
		{
			get { return _GDMC; }
			set
			{
				this._GDMC = value;
				RaisePropertyChanged("GDMC");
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
		/// CountryCode 国家地区代码
		/// </summary>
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
        /// Replacing CountryLookup leaves CountryCode and GJDQ unchanged, even when the new
        /// dictionary lacks the stored code.
        /// </summary>
        public Dictionary<string, string> CountryLookup
        {
            get { return _CountryLookup; }
            set
            {
                this._CountryLookup = value;
                RaisePropertyChanged("CountryLookup");
            }
        }
		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			get { return _ID; }
			set
			{
				this._ID = value;
				RaisePropertyChanged("ID");
				}
		}
		/// <summary>
		/// NSRSBH
		/// </summary>
		public string NSRSBH
		{
			get { return _NSRSBH; }
			set
			{
				this._NSRSBH = value;
				RaisePropertyChanged("NSRSBH");
				}
		}
        /// <summary>
        /// Setting OwnerShipTypesKey does not look up or fill OwnerShipTypesValue from
        /// OwnerShipTypesList, so the two are set separately.
        /// </summary>
        public string OwnerShipTypesKey
        {
            get { return _OwnerShipTypesKey; }
            set
            {
                this._OwnerShipTypesKey = value;
                RaisePropertyChanged("OwnerShipTypesKey");
            }
        }
		/// <summary>
		/// OwnerShipTypesValue
		/// </summary>
		public string OwnerShipTypesValue
		{
			get { return _OwnerShipTypesValue; }
			set
			{
				this._OwnerShipTypesValue = value;
				RaisePropertyChanged("OwnerShipTypesValue");
				}
		}
		/// <summary>
		/// QZSJ_Q
		/// </summary>
		public string QZSJ_Q
		{
			get { return _QZSJ_Q; }
			set
			{
				this._QZSJ_Q = value;
				RaisePropertyChanged("QZSJ_Q");
				}
		}
		/// <summary>
		/// QZSJ_Z
		/// </summary>
		public string QZSJ_Z
		{
			get { return _QZSJ_Z; }
			set
			{
				this._QZSJ_Z = value;
				RaisePropertyChanged("QZSJ_Z");
				}
		}
		/// <summary>
		/// ZQBGFBL
		/// </summary>
		public string ZQBGFBL
		{
			get { return _ZQBGFBL; }
			set
			{
				this._ZQBGFBL = value;
				// The field is written before RaisePropertyChanged, so a handler reading ZQBGFBL
				// during the call sees the new value.
				RaisePropertyChanged("ZQBGFBL");
				}
		}
	}
}
