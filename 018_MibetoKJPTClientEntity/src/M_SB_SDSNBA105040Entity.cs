using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One line covering an asset amount, a start year, values for several prior years and amounts
	/// included in the current year. Years and amounts alike are text, so no year range or numeric
	/// format is checked. Total and the per-year values are not linked here. A caller that sums the
	/// prior-year columns must parse each one and decide how null or empty counts.
	/// </summary>
	public class M_SB_SDSNBA105040Entity : BaseEntity
	{
		private string _FixedAssetAdjustment;
		private string _ExpenseSummaryAmount;
		private string _LineNumber;
		private Nullable<Int32> _ID;
		private string _Amount;
		private string _IncludedCurrentYearAmount;
		private string _ReinvestmentAmount;
		/// <summary>
		/// Text, so any string, including one that is not a year, is accepted.
		/// </summary>
		private string _StartYear;
		private string _QERND;
		private string _PriorYear3;
		private string _QSIND;
		private string _QWUND;
		private string _QYIND;
		private string _ActualDisposalAmount;
		private string _ItemName;
		private string _PriorYearTaxableAmount;
		private string _AssetAmount;
		private string _Total;

		public string FixedAssetAdjustment
		{
			get { return _FixedAssetAdjustment; }
			set
			{
				_FixedAssetAdjustment = value;
				RaisePropertyChanged("FixedAssetAdjustment");
			}
		}
		public string ExpenseSummaryAmount
		{
			get { return _ExpenseSummaryAmount; }
			set
			{
				_ExpenseSummaryAmount = value;
				RaisePropertyChanged("ExpenseSummaryAmount");
			}
		}
		public string LineNumber
		{
			get { return _LineNumber; }
			set
			{
				_LineNumber = value;
				RaisePropertyChanged("LineNumber");
			}
		}
		public Nullable<Int32> ID
		{
			get { return _ID; }
			set
			{
				_ID = value;
				RaisePropertyChanged("ID");
			}
		}
		public string Amount
		{
			get { return _Amount; }
			set
			{
				_Amount = value;
				RaisePropertyChanged("Amount");
			}
		}
		public string IncludedCurrentYearAmount
		{
			get { return _IncludedCurrentYearAmount; }
			set
			{
				_IncludedCurrentYearAmount = value;
				RaisePropertyChanged("IncludedCurrentYearAmount");
			}
		}
		public string ReinvestmentAmount
		{
			get { return _ReinvestmentAmount; }
			set
			{
				_ReinvestmentAmount = value;
				RaisePropertyChanged("ReinvestmentAmount");
			}
		}
		public string StartYear
		{
			get { return _StartYear; }
			set
			{
				_StartYear = value;
				RaisePropertyChanged("StartYear");
			}
		}
		public string QERND
		{
			get { return _QERND; }
			set
			{
				_QERND = value;
				RaisePropertyChanged("QERND");
			}
		}
		public string PriorYear3
		{
			get { return _PriorYear3; }
			set
			{
				_PriorYear3 = value;
				RaisePropertyChanged("PriorYear3");
			}
		}
		public string QSIND
		{
			get { return _QSIND; }
			set
			{
				_QSIND = value;
				RaisePropertyChanged("QSIND");
			}
		}
		public string QWUND
		{
			get { return _QWUND; }
			set
			{
				_QWUND = value;
				RaisePropertyChanged("QWUND");
			}
		}
		public string QYIND
		{
			get { return _QYIND; }
			set
			{
				_QYIND = value;
				RaisePropertyChanged("QYIND");
			}
		}
		public string ActualDisposalAmount
		{
			get { return _ActualDisposalAmount; }
			set
			{
				_ActualDisposalAmount = value;
				RaisePropertyChanged("ActualDisposalAmount");
			}
		}
		public string ItemName
		{
			get { return _ItemName; }
			set
			{
				_ItemName = value;
				RaisePropertyChanged("ItemName");
			}
		}
		public string PriorYearTaxableAmount
		{
			get { return _PriorYearTaxableAmount; }
			set
			{
				_PriorYearTaxableAmount = value;
				RaisePropertyChanged("PriorYearTaxableAmount");
			}
		}
		public string AssetAmount
		{
			get { return _AssetAmount; }
			set
			{
				_AssetAmount = value;
				RaisePropertyChanged("AssetAmount");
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
