using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// Summary line for a limited-deduction schedule. Unlike the detail row class, four columns
	/// start as "*" when it is constructed.
	/// </summary>
	public class M_SB_SDSNBA105070Entity : BaseEntity
	{
		/// <summary>
		/// Each assignment goes through its setter and raises a change event, though no screen is
		/// usually bound yet. A caller that clears a column replaces the "*" and so loses this
		/// default.
		/// </summary>
		public M_SB_SDSNBA105070Entity(){
			ProvisionalDeductionLimit = "*";
			SSJE = "*";
			AdjustmentAmountAboveLimit = "*";
			NSTZJE = "*";
		}
		private string _ProvisionalDeductionLimit;
		private string _LineNumber;
		private Nullable<Int32> _ID;
		private string _NSTZJE;
		private string _AdjustmentAmountAboveLimit;
		private string _SSJE;
		/// <summary>
		/// The name of the unit the line concerns. It stays null until set.
		/// </summary>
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
