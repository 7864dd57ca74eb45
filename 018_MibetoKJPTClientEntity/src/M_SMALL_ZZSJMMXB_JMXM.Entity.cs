using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of the relief detail schedule. Balances and period amounts are kept as text and are
    /// never reconciled here, so ClosingBalance is not derived from the other fields.
    /// </summary>
    public class M_SMALL_ZZSJMMXB_JMXMEntity : BaseEntity
    {
        		private string _CurrentPeriodAmount;
		public string CurrentPeriodAmount
		{
			get{ return _CurrentPeriodAmount; }
			set 
			{ 
				_CurrentPeriodAmount = value; 
				RaisePropertyChanged("CurrentPeriodAmount"); 
			}
		}

        		private string _CurrentPeriodActualDeduction;
		public string CurrentPeriodActualDeduction
		{
			get{ return _CurrentPeriodActualDeduction; }
			set 
			{ 
				_CurrentPeriodActualDeduction = value; 
				RaisePropertyChanged("CurrentPeriodActualDeduction"); 
			}
		}

        		private string _CurrentPeriodDeductible;
		public string CurrentPeriodDeductible
		{
			get{ return _CurrentPeriodDeductible; }
			set 
			{ 
				_CurrentPeriodDeductible = value; 
				RaisePropertyChanged("CurrentPeriodDeductible"); 
			}
		}

        		/// <summary>
        		/// A nullable ID lets a row exist before it is stored; null means no key has been
        		/// assigned yet.
        		/// </summary>
        		private Nullable<System.Int32> _ID;
		public Nullable<System.Int32> ID
		{
			get{ return _ID; }
			set 
			{ 
				_ID = value; 
				RaisePropertyChanged("ID"); 
			}
		}

        		private string _ReliefItemCode;
		public string ReliefItemCode
		{
			get{ return _ReliefItemCode; }
			set 
			{ 
				_ReliefItemCode = value; 
				RaisePropertyChanged("ReliefItemCode"); 
			}
		}

        		private string _ReliefItemName;
		public string ReliefItemName
		{
			get{ return _ReliefItemName; }
			set 
			{ 
				_ReliefItemName = value; 
				RaisePropertyChanged("ReliefItemName"); 
			}
		}

        		/// <summary>
        		/// LineNumber is text, so ordinal sorting puts "10" before "9" unless callers parse
        		/// it first.
        		/// </summary>
        		private string _LineNumber;
		public string LineNumber
		{
			get{ return _LineNumber; }
			set 
			{ 
				_LineNumber = value; 
				RaisePropertyChanged("LineNumber"); 
			}
		}

        		private string _OpeningBalance;
		public string OpeningBalance
		{
			get{ return _OpeningBalance; }
			set 
			{ 
				_OpeningBalance = value; 
				RaisePropertyChanged("OpeningBalance"); 
			}
		}

        		private string _ClosingBalance;
		public string ClosingBalance
		{
			get{ return _ClosingBalance; }
			set 
			{ 
				_ClosingBalance = value; 
				RaisePropertyChanged("ClosingBalance"); 
			}
		}

        		private string _Total;
		public string Total
		{
			get{ return _Total; }
			set 
			{ 
				_Total = value; 
				// Each property raises with its own exact name; a typo here silently breaks the
				// binding for that field only.
				RaisePropertyChanged("Total"); 
			}
		}
    }
}
