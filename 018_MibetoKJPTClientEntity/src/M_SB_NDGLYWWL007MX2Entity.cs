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
                // Setting the list replaces the whole reference and notifies bindings. Changing
                // entries inside it raises no notification.
                this.currencyList = value;
                RaisePropertyChanged("CurrencyList");
            }
        }

	    /// <summary>
	    /// CurrencyKey and CurrencyValue are independent fields, so nothing ties the value to the
	    /// key's entry in CurrencyList.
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
        /// CountryCode and CountryName are separate, and neither setter updates the other.
        /// </summary>
        private string _CountryCode;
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
	    /// CountryLookup stays null until assigned, because the constructor fills only the currency
	    /// list.
	    /// </summary>
	    private Dictionary<string, string> _CountryLookup;
        public Dictionary<string, string> CountryLookup
        {
            get { return _CountryLookup; }
            set
            {
                this._CountryLookup = value;
                RaisePropertyChanged("CountryLookup");
            }
        }
		private string _DebtorFlag;
		private string _DebtorType;
		private string _DebtorName;
		private string _CurrentPeriodAmount;
		private string _CountryName;
		private int? _ID;
		private string _RelatedPartyName;
		/// <summary>
		/// Rate and amounts are kept as raw strings, with no numeric or range check in this class.
		/// </summary>
		private string _InterestRate;
		private string _LendAmount;
		private string _BorrowAmount;
		/// <summary>
		/// Dates are strings. Neither their format nor the end-after-start order is enforced here.
		/// </summary>
		private string _FinancingStartDate;
		private string _FinancingEndDate;
		private string _InterestIncome;
		private string _InterestExpense;
        /// <summary>
        /// Each new record points CurrencyList at CommonContent.CurrencyListView through the
        /// setter, so construction raises a CurrencyList change.
        /// </summary>
        public M_SB_NDGLYWWL007MX2Entity()
        {
            // The dictionary reference is shared by every record built this way. Changes to its
            // entries show in all of them.
            CurrencyList = CommonContent.CurrencyListView;
        }
		/// <summary>
		/// DebtorFlag
		/// </summary>
		public string DebtorFlag
		{
			get { return _DebtorFlag; }
			set
			{
				// Every setter assigns first and notifies second, so change handlers see the
				// updated value.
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
