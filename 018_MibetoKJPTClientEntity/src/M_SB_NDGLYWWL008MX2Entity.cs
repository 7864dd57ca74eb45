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

	    /// <summary>
	    /// The ownership-type list is a Dictionary, so each key can appear only once.
	    /// </summary>
	    private Dictionary<string, string> ownerShipTypesList;
        public Dictionary<string, string> OwnerShipTypesList
        {
            get { return ownerShipTypesList; }
            set
            {
                // Replacing the list notifies bindings. Changing its entries in place does not.
                ownerShipTypesList = value;
                RaisePropertyChanged("OwnerShipTypesList");
            }
        }

	     private string _ShareholderName;
	    /// <summary>
	    /// CountryCode and CountryName are independent, so setting one does not update the other.
	    /// </summary>
	    private string _CountryCode;
	    /// <summary>
	    /// CountryLookup is null until set, because the constructor fills only the ownership-type
	    /// list.
	    /// </summary>
	    private Dictionary<string, string> _CountryLookup;
        private string _CountryName;
		/// <summary>
		/// ID is a non-nullable int and reads 0 until assigned.
		/// </summary>
		private int _ID;
		private string _TaxpayerIdNumber;
        /// <summary>
        /// Key and value are stored apart and are not checked against OwnerShipTypesList.
        /// </summary>
        private string _OwnerShipTypesKey;
        private string _OwnerShipTypesValue;
		private string _HoldingStartDate;
		private string _HoldingEndDate;
		/// <summary>
		/// The ratio is a string, with no numeric range enforced here.
		/// </summary>
		private string _ShareholdingRatio;
        /// <summary>
        /// Each new record points OwnerShipTypesList at the shared
        /// CommonContent.OwnerShipTypesListView, so changing its entries affects every record.
        /// </summary>
        public M_SB_NDGLYWWL008MX2Entity()
        {
            OwnerShipTypesList = CommonContent.OwnerShipTypesListView;
        }
		/// <summary>
		/// ShareholderName
		/// </summary>
		public string ShareholderName
		{
			get { return _ShareholderName; }
			set
			{
				this._ShareholderName = value;
				RaisePropertyChanged("ShareholderName");
				}
		}
		/// <summary>
		/// CountryName
		/// </summary>
		public string CountryName
		{
			get { return _CountryName; }
			set
			{
				this._CountryName = value;
				RaisePropertyChanged("CountryName");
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
		/// TaxpayerIdNumber
		/// </summary>
		public string TaxpayerIdNumber
		{
			get { return _TaxpayerIdNumber; }
			set
			{
				this._TaxpayerIdNumber = value;
				RaisePropertyChanged("TaxpayerIdNumber");
				}
		}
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
		/// HoldingStartDate
		/// </summary>
		public string HoldingStartDate
		{
			get { return _HoldingStartDate; }
			set
			{
				this._HoldingStartDate = value;
				RaisePropertyChanged("HoldingStartDate");
				}
		}
		/// <summary>
		/// HoldingEndDate
		/// </summary>
		public string HoldingEndDate
		{
			get { return _HoldingEndDate; }
			set
			{
				this._HoldingEndDate = value;
				RaisePropertyChanged("HoldingEndDate");
				}
		}
		/// <summary>
		/// ShareholdingRatio
		/// </summary>
		public string ShareholdingRatio
		{
			get { return _ShareholdingRatio; }
			set
			{
				this._ShareholdingRatio = value;
				RaisePropertyChanged("ShareholdingRatio");
				}
		}
	}
}
