namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of an exemption schedule. Amounts are strings, so empty, null or non-numeric text is
    /// stored as given.
    /// </summary>
    public class M_SMALLZNBS_MSXMEntity : BaseEntity
    {
        		/// <summary>
        		/// A non-nullable ID makes an unsaved row indistinguishable from one whose ID
        		/// really is 0.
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

        		private string _ExemptionNatureCode;
		public string ExemptionNatureCode
		{
			get{ return _ExemptionNatureCode; }
			set 
			{ 
				_ExemptionNatureCode = value; 
				RaisePropertyChanged("ExemptionNatureCode"); 
			}
		}

        		private string _ExemptionNatureName;
		public string ExemptionNatureName
		{
			get{ return _ExemptionNatureName; }
			set 
			{ 
				_ExemptionNatureName = value; 
				RaisePropertyChanged("ExemptionNatureName"); 
			}
		}

        		private string _ExemptSalesAmount;
		public string ExemptSalesAmount
		{
			get{ return _ExemptSalesAmount; }
			set 
			{ 
				_ExemptSalesAmount = value; 
				RaisePropertyChanged("ExemptSalesAmount"); 
			}
		}

        		private string _ActualDeductionAmount;
		public string ActualDeductionAmount
		{
			get{ return _ActualDeductionAmount; }
			set 
			{ 
				_ActualDeductionAmount = value; 
				RaisePropertyChanged("ActualDeductionAmount"); 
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

        		private string _ExemptAmount;
		public string ExemptAmount
		{
			get{ return _ExemptAmount; }
			set 
			{ 
				// The setter raises the change even when the same value is assigned again, so
				// bound views refresh on every write.
				_ExemptAmount = value; 
				RaisePropertyChanged("ExemptAmount"); 
			}
		}
    }
}
