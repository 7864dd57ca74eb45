using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One line with a deduction rate and carry-forward limits from prior and cumulative years. The
	/// rate is text and is not range-checked. The cumulative limit is not computed from the
	/// prior-year limit here.
	/// </summary>
	public class M_SB_SDSNBA105050Entity : BaseEntity
	{
		private string _LineNumber;
		private Nullable<Int32> _ID;
		private string _CumulativeCarryForwardLimit;
		private string _NSTZJE;
		/// <summary>
		/// A stored string. Nothing converts it or limits its range.
		/// </summary>
		private string _DeductionRate;
		private string _SSJE;
		private string _ItemName;
		private string _PriorYearCarryoverLimit;
		private string _ZZJE;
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
		public Nullable<Int32> ID
		{
			get { return _ID; }
			set
			{
				_ID = value;
				RaisePropertyChanged("ID");
			}
		}
		public string CumulativeCarryForwardLimit
		{
			get { return _CumulativeCarryForwardLimit; }
			set
			{
				_CumulativeCarryForwardLimit = value;
				RaisePropertyChanged("CumulativeCarryForwardLimit");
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
		public string DeductionRate
		{
			get { return _DeductionRate; }
			set
			{
				_DeductionRate = value;
				RaisePropertyChanged("DeductionRate");
			}
		}
		public string SSJE
		{
			get { return _SSJE; }
			set
			{
				_SSJE = value;
				RaisePropertyChanged("SSJE");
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
		public string PriorYearCarryoverLimit
		{
			get { return _PriorYearCarryoverLimit; }
			set
			{
				_PriorYearCarryoverLimit = value;
				RaisePropertyChanged("PriorYearCarryoverLimit");
			}
		}
		public string ZZJE
		{
			get { return _ZZJE; }
			set
			{
				_ZZJE = value;
				RaisePropertyChanged("ZZJE");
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
