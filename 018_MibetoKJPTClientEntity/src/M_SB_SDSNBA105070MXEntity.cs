using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// Detail row for the same schedule with the same columns as M_SB_SDSNBA105070Entity, but with
	/// no constructor defaults, so every column starts as null. Code that expects "*" in the marked
	/// columns must not assume it holds for these rows. Relief within and above the limit are
	/// stored separately, and no sum is kept between them.
	/// </summary>
	public class M_SB_SDSNBA105070MXEntity : BaseEntity
	{
		private string _ProvisionalDeductionLimit;
		private string _LineNumber;
		private Nullable<Int32> _ID;
		private string _NSTZJE;
		private string _AdjustmentAmountAboveLimit;
		private string _SSJE;
		private string _UnitName;
		private string _ReliefAmountAboveLimit;
		private string _ReliefAmountWithinLimit;
		private string _Total;

		public string ProvisionalDeductionLimit
		{
			get { return _ProvisionalDeductionLimit; }
			set
			{
				_ProvisionalDeductionLimit = value;
				RaisePropertyChanged("ProvisionalDeductionLimit");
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
		public string NSTZJE
		{
			get { return _NSTZJE; }
			set
			{
				_NSTZJE = value;
				RaisePropertyChanged("NSTZJE");
			}
		}
		public string AdjustmentAmountAboveLimit
		{
			get { return _AdjustmentAmountAboveLimit; }
			set
			{
				_AdjustmentAmountAboveLimit = value;
				RaisePropertyChanged("AdjustmentAmountAboveLimit");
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
		public string UnitName
		{
			get { return _UnitName; }
			set
			{
				_UnitName = value;
				RaisePropertyChanged("UnitName");
			}
		}
		public string ReliefAmountAboveLimit
		{
			get { return _ReliefAmountAboveLimit; }
			set
			{
				_ReliefAmountAboveLimit = value;
				RaisePropertyChanged("ReliefAmountAboveLimit");
			}
		}
		public string ReliefAmountWithinLimit
		{
			get { return _ReliefAmountWithinLimit; }
			set
			{
				_ReliefAmountWithinLimit = value;
				RaisePropertyChanged("ReliefAmountWithinLimit");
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
