using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// One expense line split into sales, management and finance columns, each with an overseas
	/// part. All are text, and this class never sums them into Total. A caller that needs a sum
	/// must parse each column and treat null or empty as it chooses.
	/// </summary>
	public class M_SB_SDSNBA104000Entity : BaseEntity
	{
		private string _FinanceExpense;
		private string _ManagementExpense;
		private string _LineNumber;
		private Nullable<Int32> _ID;
		private string _OverseasFinanceExpense;
		private string _OverseasManagementExpense;
		private string _OverseasSalesExpense;
		private string _ItemName;
		private string _SalesExpense;
		private string _Total;

		public string FinanceExpense
		{
			get { return _FinanceExpense; }
			set
			{
				_FinanceExpense = value;
				RaisePropertyChanged("FinanceExpense");
			}
		}
		public string ManagementExpense
		{
			get { return _ManagementExpense; }
			set
			{
				_ManagementExpense = value;
				RaisePropertyChanged("ManagementExpense");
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
		/// <summary>
		/// The overseas columns are separate values. Nothing here limits them to their domestic
		/// column.
		/// </summary>
		public string OverseasFinanceExpense
		{
			get { return _OverseasFinanceExpense; }
			set
			{
				_OverseasFinanceExpense = value;
				RaisePropertyChanged("OverseasFinanceExpense");
			}
		}
		public string OverseasManagementExpense
		{
			get { return _OverseasManagementExpense; }
			set
			{
				_OverseasManagementExpense = value;
				RaisePropertyChanged("OverseasManagementExpense");
			}
		}
		public string OverseasSalesExpense
		{
			get { return _OverseasSalesExpense; }
			set
			{
				_OverseasSalesExpense = value;
				RaisePropertyChanged("OverseasSalesExpense");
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
		public string SalesExpense
		{
			get { return _SalesExpense; }
			set
			{
				_SalesExpense = value;
				RaisePropertyChanged("SalesExpense");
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
