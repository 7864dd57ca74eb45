using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	///M_SB_NDGLYWWL008MX1Entity
	///</summary>
	[DataContract]
	[Serializable]
	public class M_SB_NDGLYWWL008MX1Entity:BaseEntity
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
	     /// All rate and tax fields are strings, with no numeric parsing or range check in this
	     /// class.
	     /// </summary>
	     private string _NonResidentWithholdingRate;
		/// <summary>
		/// ID is a plain int, so an unassigned record reads 0 rather than null.
		/// </summary>
		private int _ID;
		private string _SHLRE;
		private string _ActualPaidTax;
		/// <summary>
		/// Nothing here derives ActualTaxRate from ActualPaidTax or any other field. It holds
		/// whatever was set.
		/// </summary>
		private string _ActualTaxRate;
		private string _YNSSDE;

		/// <summary>
		/// NonResidentWithholdingRate
		/// </summary>
		public string NonResidentWithholdingRate
		{
			get { return _NonResidentWithholdingRate; }
			set
			{
				this._NonResidentWithholdingRate = value;
				RaisePropertyChanged("NonResidentWithholdingRate");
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
		/// SHLRE
		/// </summary>
		public string SHLRE
		{
			get { return _SHLRE; }
			set
			{
				this._SHLRE = value;
				RaisePropertyChanged("SHLRE");
				}
		}
		/// <summary>
		/// ActualPaidTax
		/// </summary>
		public string ActualPaidTax
		{
			get { return _ActualPaidTax; }
			set
			{
				this._ActualPaidTax = value;
				RaisePropertyChanged("ActualPaidTax");
				}
		}
		/// <summary>
		/// ActualTaxRate
		/// </summary>
		public string ActualTaxRate
		{
			get { return _ActualTaxRate; }
			set
			{
				this._ActualTaxRate = value;
				RaisePropertyChanged("ActualTaxRate");
				}
		}
		/// <summary>
		/// YNSSDE
		/// </summary>
		public string YNSSDE
		{
			get { return _YNSSDE; }
			set
			{
				this._YNSSDE = value;
				RaisePropertyChanged("YNSSDE");
				}
		}
	}
}
