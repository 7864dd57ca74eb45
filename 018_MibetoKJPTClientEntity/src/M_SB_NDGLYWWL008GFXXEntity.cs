/*
 * Holds one row of a form for data binding: a key ZJ, an ownership type list with a chosen key and
 * value, and text fields stored as given. The constructor assigns OwnerShipTypesList from
 * CommonContent.OwnerShipTypesListView through its setter and leaves the other members at their
 * defaults. Each setter stores its field and then calls the inherited RaisePropertyChanged with
 * its own property name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	///M_SB_NDGLYWWL008GFXXEntity
	///</summary>
	[DataContract]
	[Serializable]
	public class M_SB_NDGLYWWL008GFXXEntity:BaseEntity
	{
	    private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

        public Dictionary<string, string> OwnerShipTypesList
        {
            get { return ownerShipTypesList; }
            set
            {
                ownerShipTypesList = value;
                RaisePropertyChanged("OwnerShipTypesList");
            }
        }

	    /// <summary>
	    /// The backing field comes after its property in the source, and member order in a class
	    /// does not affect how the property works.
	    /// </summary>
	    private Dictionary<string, string> ownerShipTypesList;
        public M_SB_NDGLYWWL008GFXXEntity()
        {
            // Using the property raises a notification during construction, before outside code
            // can attach a handler.
            OwnerShipTypesList = CommonContent.OwnerShipTypesListView;
        }
		private string _GWGFQZSJ_Q;
		private string _GWGFQZSJ_Z;
		private string _GWGFZL;
		/// <summary>
		/// ID is a plain int, so a new row reads 0 rather than null as in the 007 detail rows. An
		/// unset ID cannot be told apart from an ID of 0.
		/// </summary>
		private int _ID;
        private string _OwnerShipTypesKey;
		private string _OwnerShipTypesValue;
		private string _QYCGSL;
		private string _QYGFBL;
		private string _QYGFQZSJ_Q;
		private string _QYGFQZSJ_Z;

		/// <summary>
		/// GWGFQZSJ_Q
		/// </summary>
		public string GWGFQZSJ_Q
		{
			get { return _GWGFQZSJ_Q; }
			set
			{
				this._GWGFQZSJ_Q = value;
				RaisePropertyChanged("GWGFQZSJ_Q");
				}
		}
		/// <summary>
		/// GWGFQZSJ_Z
		/// </summary>
		public string GWGFQZSJ_Z
		{
			get { return _GWGFQZSJ_Z; }
			set
			{
				this._GWGFQZSJ_Z = value;
				RaisePropertyChanged("GWGFQZSJ_Z");
				}
		}
		/// <summary>
		/// GWGFZL
		/// </summary>
		public string GWGFZL
		{
			get { return _GWGFZL; }
			set
			{
				this._GWGFZL = value;
				RaisePropertyChanged("GWGFZL");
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
        /// OwnerShipTypesKey is not tied to OwnerShipTypesValue, and setting the key does not look
        /// up the value in OwnerShipTypesList.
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
		/// QYCGSL
		/// </summary>
		public string QYCGSL
		{
			get { return _QYCGSL; }
			set
			{
				this._QYCGSL = value;
				RaisePropertyChanged("QYCGSL");
				}
		}
		/// <summary>
		/// QYGFBL
		/// </summary>
		public string QYGFBL
		{
			get { return _QYGFBL; }
			set
			{
				this._QYGFBL = value;
				RaisePropertyChanged("QYGFBL");
				}
		}
		/// <summary>
		/// QYGFQZSJ_Q
		/// </summary>
		public string QYGFQZSJ_Q
		{
			get { return _QYGFQZSJ_Q; }
			set
			{
				this._QYGFQZSJ_Q = value;
				RaisePropertyChanged("QYGFQZSJ_Q");
				}
		}
		/// <summary>
		/// QYGFQZSJ_Z
		/// </summary>
		public string QYGFQZSJ_Z
		{
			get { return _QYGFQZSJ_Z; }
			set
			{
				this._QYGFQZSJ_Z = value;
				// No setter compares old and new values, so repeating the same assignment still
				// notifies.
				RaisePropertyChanged("QYGFQZSJ_Z");
				}
		}
	}
}
