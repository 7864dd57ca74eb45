namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of a relief schedule. Every amount is held as text, so nothing here checks that a
    /// value parses as a number or that the parts add up to Total.
    /// </summary>
    public class M_SMALLZNBS_JSXMEntity : BaseEntity
    {
        		private string _CurrentPeriodAmount;
		public string CurrentPeriodAmount
		{
			get{ return _CurrentPeriodAmount; }
			set 
			{ 
				_CurrentPeriodAmount = value; 
				// The literal must match the property name exactly. A rename that misses it leaves
				// bound screens showing the old value.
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

        		/// <summary>
        		/// ID is a plain int, so a new row reads 0 until one is assigned, unlike the
        		/// nullable IDs on the other schedule rows.
        		/// </summary>
        		private int _ID;
		public int ID
		{
			get{ return _ID; }
			set 
			{ 
				_ID = value; 
				RaisePropertyChanged("ID"); 
			}
		}

        		private string _ReliefNatureCode;
		public string ReliefNatureCode
		{
			get{ return _ReliefNatureCode; }
			set 
			{ 
				_ReliefNatureCode = value; 
				RaisePropertyChanged("ReliefNatureCode"); 
			}
		}

        		private string _ReliefNatureName;
		public string ReliefNatureName
		{
			get{ return _ReliefNatureName; }
			set 
			{ 
				_ReliefNatureName = value; 
				RaisePropertyChanged("ReliefNatureName"); 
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

        		private string _Total;
		public string Total
		{
			get{ return _Total; }
			set 
			{ 
				_Total = value; 
				RaisePropertyChanged("Total"); 
			}
		}
        
    }
}
