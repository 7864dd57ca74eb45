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
	    /// The currency picker list is a Dictionary. Its keys are unique, so the picker cannot show
	    /// two entries with the same key.
	    /// </summary>
	    private Dictionary<string, string> currencyList;
        public Dictionary<string, string> CurrencyList
        {
            get { return currencyList; }
            set
            {
                // Replacing the list notifies bindings. Adding or removing entries in the existing
                // dictionary does not.
                this.currencyList = value;
                RaisePropertyChanged("CurrencyList");
            }
        }

	    /// <summary>
	    /// The chosen key and value are stored separately and are not checked against CurrencyList.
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

		private string _DebtorFlag;
		private string _DebtorType;
        /// <summary>
        /// CountryLookup is never filled by the constructor, so it is null until set.
        /// </summary>
        private Dictionary<string, string> _CountryLookup;
        /// <summary>
        /// CountryCode and CountryName are independent, and setting one leaves the other unchanged.
        /// </summary>
        private string _CountryCode;
        private string _DebtorName;
		private string _CurrentPeriodAmount;
		private string _CountryName;
		private int? _ID;
		private string _RelatedPartyName;
		/// <summary>
		/// Rate, amounts and interest are strings, so blank or non-numeric text is accepted as is.
		/// </summary>
		private string _InterestRate;
		private string _LendAmount;
		private string _BorrowAmount;
		/// <summary>
		/// The financing dates are stored unparsed, and nothing checks that the end follows the
		/// start.
		/// </summary>
		private string _FinancingStartDate;
		private string _FinancingEndDate;
		private string _InterestIncome;
		private string _InterestExpense;
        /// <summary>
        /// Each record starts with CurrencyList set to CommonContent.CurrencyListView, and the
        /// assignment raises a change notification.
        /// </summary>
        public M_SB_NDGLYWWL007MX3Entity()
        {
            // All records share that one dictionary reference, so changes made through any record
            // show in every other.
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
				// The field is set before the notification, so a handler reading DebtorFlag gets
				// the new value.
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
        public Dictionary<string, string> CountryLookup
        {
            get { return _CountryLookup; }
            set
            {
                this._CountryLookup = value;
                RaisePropertyChanged("CountryLookup");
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
