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
	    private string _Remark;
        public   string Remark
        {
            get { return _Remark; }
            set
            {
                this._Remark = value;
                RaisePropertyChanged("Remark");
            }
        }

	    /// <summary>
	    /// The currency picker list is a Dictionary, so its keys are unique and a duplicate key
	    /// cannot be held.
	    /// </summary>
	    private Dictionary<string, string> currencyList;
        public Dictionary<string, string> CurrencyList
        {
            get { return currencyList; }
            set
            {
                // Assigning a new list replaces the reference and raises a change, so a bound
                // picker rebinds to the new list.
                this.currencyList = value;
                RaisePropertyChanged("CurrencyList");
            }
        }
	    private string _CountryCode;
	    /// <summary>
	    /// CountryLookup starts as null, since no constructor here fills it. A picker bound to it
	    /// shows nothing until it is set.
	    /// </summary>
	    private Dictionary<string, string> _CountryLookup;
	    /// <summary>
	    /// CurrencyKey and CurrencyValue are set independently. Nothing here keeps them matching a
	    /// pair in CurrencyList.
	    /// </summary>
	    private string _CurrencyKey;
	    private string _CurrencyValue;
	    private string _DebtorFlag;
		private string _DebtorType;
		private string _DebtorName;
		private string _CurrentPeriodAmount;
		private string _CountryName;
		private int? _ID;
		private string _RelatedPartyName;
		/// <summary>
		/// The interest rate and amounts are strings, so no numeric range is enforced here.
		/// </summary>
		private string _InterestRate;
		private string _LendAmount;
		private string _BorrowAmount;
		/// <summary>
		/// Financing dates are strings. Their format is not checked and the end date is not
		/// compared with the start.
		/// </summary>
		private string _FinancingStartDate;
		private string _FinancingEndDate;
		private string _InterestIncome;
		private string _InterestExpense;
        /// <summary>
        /// Every new record assigns CommonContent.CurrencyListView to CurrencyList through the
        /// property setter. This also raises a change notification during construction.
        /// </summary>
        public M_SB_NDGLYWWL007MX1Entity()
        {
            // All records of this type share the same dictionary reference, so changing its
            // contents through one record affects every record that holds it.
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
		        // CountryCode is stored separately from CountryName. Setting one does not update
		        // the other.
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
