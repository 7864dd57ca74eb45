using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One investee row of a detail schedule. Every amount, ratio and address is kept as text, so
	/// any arithmetic must parse it first and cope with null or empty values.
	/// </summary>
	public class M_SB_SDSNBA000000MX2Entity : BaseEntity
	{
		private string _InvesteeName;
		private Nullable<Int32> _ID;
		private string _EconomicNature;
		private string _EconomicNatureCode;
		private string _TaxpayerNumber;
		/// <summary>
		/// Held as a string, so a ratio such as a percentage is not checked or normalised when it
		/// is set.
		/// </summary>
		private string _AdjustmentRatio;
		private string _AdjustmentAmount;
		private string _RegisteredAddress;
		private string _Total;

		public string InvesteeName
		{
			get { return _InvesteeName; }
			set
			{
				_InvesteeName = value;
				// The event name must match the property name exactly, or bound screen fields stop
				// refreshing.
				RaisePropertyChanged("InvesteeName");
			}
		}
		/// <summary>
		/// Nullable, so a row not yet saved can carry no ID.
		/// </summary>
		public Nullable<Int32> ID
		{
			get { return _ID; }
			set
			{
				_ID = value;
				RaisePropertyChanged("ID");
			}
		}
		public string EconomicNature
		{
			get { return _EconomicNature; }
			set
			{
				_EconomicNature = value;
				RaisePropertyChanged("EconomicNature");
			}
		}
		public string EconomicNatureCode
		{
			get { return _EconomicNatureCode; }
			set
			{
				_EconomicNatureCode = value;
				RaisePropertyChanged("EconomicNatureCode");
			}
		}
		public string TaxpayerNumber
		{
			get { return _TaxpayerNumber; }
			set
			{
				_TaxpayerNumber = value;
				RaisePropertyChanged("TaxpayerNumber");
			}
		}
		public string AdjustmentRatio
		{
			get { return _AdjustmentRatio; }
			set
			{
				_AdjustmentRatio = value;
				RaisePropertyChanged("AdjustmentRatio");
			}
		}
		public string AdjustmentAmount
		{
			get { return _AdjustmentAmount; }
			set
			{
				_AdjustmentAmount = value;
				RaisePropertyChanged("AdjustmentAmount");
			}
		}
		public string RegisteredAddress
		{
			get { return _RegisteredAddress; }
			set
			{
				_RegisteredAddress = value;
				RaisePropertyChanged("RegisteredAddress");
			}
		}
		public string Total
		{
			get { return _Total; }
			set
			{
				_Total = value;
				RaisePropertyChanged("Total");
			}
		}
	}
}
