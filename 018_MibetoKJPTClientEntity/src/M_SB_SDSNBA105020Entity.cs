using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One line with current-year and cumulative columns for taxable and relief amounts. The class
	/// does not check that a cumulative value is at least its current-year value. Any such rule
	/// lives with whoever fills the row.
	/// </summary>
	public class M_SB_SDSNBA105020Entity : BaseEntity
	{
		private string _LineNumber;
		private string _HTJE;
		private Nullable<Int32> _ID;
		private string _NSTZJE;
		private string _TaxableAmountCurrentYear;
		/// <summary>
		/// Set independently of TaxableAmountCurrentYear, so the two can disagree.
		/// </summary>
		private string _TaxableAmountCumulative;
		private string _ItemName;
		private string _ReliefAmountCurrentYear;
		private string _ReliefAmountCumulative;
		private string _Total;

		public string LineNumber
		{
			get { return _LineNumber; }
			set
			{
				_LineNumber = value;
				RaisePropertyChanged("LineNumber");
			}
		}
		public string HTJE
		{
			get { return _HTJE; }
			set
			{
				_HTJE = value;
				RaisePropertyChanged("HTJE");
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
		public string NSTZJE
		{
			get { return _NSTZJE; }
			set
			{
				_NSTZJE = value;
				RaisePropertyChanged("NSTZJE");
			}
		}
		public string TaxableAmountCurrentYear
		{
			get { return _TaxableAmountCurrentYear; }
			set
			{
				_TaxableAmountCurrentYear = value;
				RaisePropertyChanged("TaxableAmountCurrentYear");
			}
		}
		public string TaxableAmountCumulative
		{
			get { return _TaxableAmountCumulative; }
			set
			{
				_TaxableAmountCumulative = value;
				RaisePropertyChanged("TaxableAmountCumulative");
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
		public string ReliefAmountCurrentYear
		{
			get { return _ReliefAmountCurrentYear; }
			set
			{
				_ReliefAmountCurrentYear = value;
				RaisePropertyChanged("ReliefAmountCurrentYear");
			}
		}
		/// <summary>
		/// Set independently of ReliefAmountCurrentYear, so the two can disagree.
		/// </summary>
		public string ReliefAmountCumulative
		{
			get { return _ReliefAmountCumulative; }
			set
			{
				_ReliefAmountCumulative = value;
				RaisePropertyChanged("ReliefAmountCumulative");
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
