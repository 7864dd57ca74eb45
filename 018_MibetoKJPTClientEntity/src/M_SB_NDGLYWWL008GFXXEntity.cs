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
	    private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set
            {
                _Remark = value;
                RaisePropertyChanged("Remark");
            }
        }

        /// <summary>
        /// The property is declared before its backing field. Declaration order has no effect, and
        /// the field starts as null until the constructor runs.
        /// </summary>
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
	    /// The ownership-type list is a Dictionary, so each key appears only once in the picker.
	    /// </summary>
	    private Dictionary<string, string> ownerShipTypesList;
        public M_SB_NDGLYWWL008GFXXEntity()
        {
            // Every new record shares the CommonContent.OwnerShipTypesListView reference, so
            // changing its entries affects all records.
            OwnerShipTypesList = CommonContent.OwnerShipTypesListView;
        }
		private string _ShareholdingStartDate;
		private string _ShareholdingEndDate;
		private string _ShareholdingType;
		/// <summary>
		/// ID is a non-nullable int here, so a new record reads 0 until assigned, unlike the
		/// nullable IDs of the financing records.
		/// </summary>
		private int _ID;
        /// <summary>
        /// The selected key and value are stored separately and not checked against
        /// OwnerShipTypesList.
        /// </summary>
        private string _OwnerShipTypesKey;
		private string _OwnerShipTypesValue;
		private string _EnterpriseHoldingCount;
		/// <summary>
		/// The holding ratio is a string, so no numeric range such as zero to one hundred is
		/// enforced.
		/// </summary>
		private string _EnterpriseHoldingRatio;
		/// <summary>
		/// Holding dates are strings, and nothing checks their format or that the end follows the
		/// start.
		/// </summary>
		private string _EnterpriseHoldingStartDate;
		private string _EnterpriseHoldingEndDate;

		/// <summary>
		/// ShareholdingStartDate
		/// </summary>
		public string ShareholdingStartDate
		{
			get { return _ShareholdingStartDate; }
			set
			{
				this._ShareholdingStartDate = value;
				RaisePropertyChanged("ShareholdingStartDate");
				}
		}
		/// <summary>
		/// ShareholdingEndDate
		/// </summary>
		public string ShareholdingEndDate
		{
			get { return _ShareholdingEndDate; }
			set
			{
				this._ShareholdingEndDate = value;
				RaisePropertyChanged("ShareholdingEndDate");
				}
		}
		/// <summary>
		/// ShareholdingType
		/// </summary>
		public string ShareholdingType
		{
			get { return _ShareholdingType; }
			set
			{
				this._ShareholdingType = value;
				RaisePropertyChanged("ShareholdingType");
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
		/// EnterpriseHoldingCount
		/// </summary>
		public string EnterpriseHoldingCount
		{
			get { return _EnterpriseHoldingCount; }
			set
			{
				this._EnterpriseHoldingCount = value;
				RaisePropertyChanged("EnterpriseHoldingCount");
				}
		}
		/// <summary>
		/// EnterpriseHoldingRatio
		/// </summary>
		public string EnterpriseHoldingRatio
		{
			get { return _EnterpriseHoldingRatio; }
			set
			{
				this._EnterpriseHoldingRatio = value;
				RaisePropertyChanged("EnterpriseHoldingRatio");
				}
		}
		/// <summary>
		/// EnterpriseHoldingStartDate
		/// </summary>
		public string EnterpriseHoldingStartDate
		{
			get { return _EnterpriseHoldingStartDate; }
			set
			{
				this._EnterpriseHoldingStartDate = value;
				RaisePropertyChanged("EnterpriseHoldingStartDate");
				}
		}
		/// <summary>
		/// EnterpriseHoldingEndDate
		/// </summary>
		public string EnterpriseHoldingEndDate
		{
			get { return _EnterpriseHoldingEndDate; }
			set
			{
				this._EnterpriseHoldingEndDate = value;
				RaisePropertyChanged("EnterpriseHoldingEndDate");
				}
		}
	}
}
