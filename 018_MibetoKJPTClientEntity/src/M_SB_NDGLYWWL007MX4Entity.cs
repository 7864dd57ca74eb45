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
	    /// The currency list is a Dictionary, so a key can appear only once in the picker.
	    /// </summary>
	    private Dictionary<string, string> currencyList;
        public Dictionary<string, string> CurrencyList
        {
            get { return currencyList; }
            set
            {
                // A new reference notifies bindings. Changes made inside the same dictionary do
                // not.
                this.currencyList = value;
                RaisePropertyChanged("CurrencyList");
            }
        }

	    /// <summary>
	    /// Key and value are kept separately, and nothing checks them against CurrencyList.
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
	     private string _CountryCode;
	    /// <summary>
	    /// CountryLookup is null until assigned. The constructor sets only the currency list.
	    /// </summary>
	    private Dictionary<string, string> _CountryLookup;
	    private string _DebtorFlag;
		private string _DebtorType;
		private string _DebtorName;
		private string _CurrentPeriodAmount;
		private string _CountryName;
		private int? _ID;
		private string _RelatedPartyName;
		/// <summary>
		/// Rate and amount fields are strings, with no numeric check or range in this class.
		/// </summary>
		private string _InterestRate;
		private string _LendAmount;
		private string _BorrowAmount;
		/// <summary>
		/// Dates are strings, and no format or order between start and end is enforced.
		/// </summary>
		private string _FinancingStartDate;
		private string _FinancingEndDate;
		private string _InterestIncome;
		private string _InterestExpense;
        /// <summary>
        /// Construction sets CurrencyList to CommonContent.CurrencyListView through the setter,
        /// which raises a change.
        /// </summary>
        public M_SB_NDGLYWWL007MX4Entity()
        {
            // That dictionary reference is shared by every record built here, so changes to its
            // contents appear in all of them.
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
		        // CountryCode is kept apart from CountryName, and setting one does not update the
		        // other.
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
		/// DebtorFlag
		/// </summary>
		public string DebtorFlag
		{
			get { return _DebtorFlag; }
			set
			{
				this._DebtorFlag = value;
				RaisePropertyChanged("DebtorFlag");
				}
		}
		/// <summary>
		/// DebtorType
		/// </summary>
		public string DebtorType
		{
			get { return _DebtorType; }
			set
			{
				this._DebtorType = value;
				RaisePropertyChanged("DebtorType");
				}
		}
		/// <summary>
		/// DebtorName
		/// </summary>
		public string DebtorName
		{
			get { return _DebtorName; }
			set
			{
				this._DebtorName = value;
				RaisePropertyChanged("DebtorName");
				}
		}
		/// <summary>
		/// CurrentPeriodAmount
		/// </summary>
		public string CurrentPeriodAmount
		{
			get { return _CurrentPeriodAmount; }
			set
			{
				this._CurrentPeriodAmount = value;
				RaisePropertyChanged("CurrentPeriodAmount");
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
		/// RelatedPartyName
		/// </summary>
		public string RelatedPartyName
		{
			get { return _RelatedPartyName; }
			set
			{
				this._RelatedPartyName = value;
				RaisePropertyChanged("RelatedPartyName");
				}
		}
		/// <summary>
		/// InterestRate
		/// </summary>
		public string InterestRate
		{
			get { return _InterestRate; }
			set
			{
				this._InterestRate = value;
				RaisePropertyChanged("InterestRate");
				}
		}
		/// <summary>
		/// LendAmount
		/// </summary>
		public string LendAmount
		{
			get { return _LendAmount; }
			set
			{
				this._LendAmount = value;
				RaisePropertyChanged("LendAmount");
				}
		}
		/// <summary>
		/// BorrowAmount
		/// </summary>
		public string BorrowAmount
		{
			get { return _BorrowAmount; }
			set
			{
				this._BorrowAmount = value;
				RaisePropertyChanged("BorrowAmount");
				}
		}
		/// <summary>
		/// FinancingStartDate
		/// </summary>
		public string FinancingStartDate
		{
			get { return _FinancingStartDate; }
			set
			{
				this._FinancingStartDate = value;
				RaisePropertyChanged("FinancingStartDate");
				}
		}
		/// <summary>
		/// FinancingEndDate
		/// </summary>
		public string FinancingEndDate
		{
			get { return _FinancingEndDate; }
			set
			{
				this._FinancingEndDate = value;
				RaisePropertyChanged("FinancingEndDate");
				}
		}
		/// <summary>
		/// InterestIncome
		/// </summary>
		public string InterestIncome
		{
			get { return _InterestIncome; }
			set
			{
				this._InterestIncome = value;
				RaisePropertyChanged("InterestIncome");
				}
		}
		/// <summary>
		/// InterestExpense
		/// </summary>
		public string InterestExpense
		{
			get { return _InterestExpense; }
			set
			{
				this._InterestExpense = value;
				RaisePropertyChanged("InterestExpense");
				}
		}
	}
}
