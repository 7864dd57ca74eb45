using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One line for asset adjustments with accounting and tax columns for impairment and disposal,
	/// plus used and remaining adjustment amounts. All are text. The class does not keep the used
	/// and remaining amounts consistent with the base value, and Total is not computed from any
	/// column. Each property raises its own change event, so setting several columns raises several
	/// refreshes.
	/// </summary>
	public class M_SB_SDSNBA105030Entity : BaseEntity
	{
		private string _PropertyAdjustmentBaseValue;
		private string _PropertyAdjustmentNetValue;
		private string _LineNumber;
		private Nullable<Int32> _ID;
		private string _AccountingImpairmentLoss;
		private string _AccountingDisposalIncome;
		private string _NSTZJE;
		/// <summary>
		/// Used and remaining are stored separately. Changing one does not update the other.
		/// </summary>
		private string _AdjustmentAmountUsed;
		private string _AdjustmentAmountRemaining;
		private string _SSJE;
		private string _TaxDisposalExpense;
		private string _TaxDisposalIncome;
		private string _ItemName;
		private string _ZZJE;
		private string _Total;

		public string PropertyAdjustmentBaseValue
		{
			get { return _PropertyAdjustmentBaseValue; }
			set
			{
				_PropertyAdjustmentBaseValue = value;
				RaisePropertyChanged("PropertyAdjustmentBaseValue");
			}
		}
		public string PropertyAdjustmentNetValue
		{
			get { return _PropertyAdjustmentNetValue; }
			set
			{
				_PropertyAdjustmentNetValue = value;
				RaisePropertyChanged("PropertyAdjustmentNetValue");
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
		public string AccountingImpairmentLoss
		{
			get { return _AccountingImpairmentLoss; }
			set
			{
				_AccountingImpairmentLoss = value;
				RaisePropertyChanged("AccountingImpairmentLoss");
			}
		}
		public string AccountingDisposalIncome
		{
			get { return _AccountingDisposalIncome; }
			set
			{
				_AccountingDisposalIncome = value;
				RaisePropertyChanged("AccountingDisposalIncome");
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
		public string AdjustmentAmountUsed
		{
			get { return _AdjustmentAmountUsed; }
			set
			{
				_AdjustmentAmountUsed = value;
				RaisePropertyChanged("AdjustmentAmountUsed");
			}
		}
		public string AdjustmentAmountRemaining
		{
			get { return _AdjustmentAmountRemaining; }
			set
			{
				_AdjustmentAmountRemaining = value;
				RaisePropertyChanged("AdjustmentAmountRemaining");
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
		public string TaxDisposalExpense
		{
			get { return _TaxDisposalExpense; }
			set
			{
				_TaxDisposalExpense = value;
				RaisePropertyChanged("TaxDisposalExpense");
			}
		}
		public string TaxDisposalIncome
		{
			get { return _TaxDisposalIncome; }
			set
			{
				_TaxDisposalIncome = value;
				RaisePropertyChanged("TaxDisposalIncome");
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
