using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSJMMXB_MSXM:实体类
    /// </summary>
    public class M_SMALL_ZZSJMMXB_MSXMEntity : BaseEntity
    {
        		/// <summary>
        		/// This setter notifies like the amount fields do, so a view bound to it updates as
        		/// soon as it is assigned.
        		/// </summary>
        		private string _HideZSL;
		public string HideZSL
		{
			get{ return _HideZSL; }
			set 
			{ 
				_HideZSL = value; 
				RaisePropertyChanged("HideZSL"); 
			}
		}

        
        		/// <summary>
        		/// A null ID marks a row that has no stored key yet; code that saves rows has to
        		/// handle that case.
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

        		private string _DeductibleExemptSales;
		public string DeductibleExemptSales
		{
			get{ return _DeductibleExemptSales; }
			set 
			{ 
				_DeductibleExemptSales = value; 
				RaisePropertyChanged("DeductibleExemptSales"); 
			}
		}

        		/// <summary>
        		/// Line numbers are strings, so "02" and "2" count as different values and sort
        		/// apart.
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

        		private string _ExemptAmount;
		public string ExemptAmount
		{
			get{ return _ExemptAmount; }
			set 
			{ 
				_ExemptAmount = value; 
				RaisePropertyChanged("ExemptAmount"); 
			}
		}

        		private string _ExemptSalesInputTax;
		public string ExemptSalesInputTax
		{
			get{ return _ExemptSalesInputTax; }
			set 
			{ 
				_ExemptSalesInputTax = value; 
				RaisePropertyChanged("ExemptSalesInputTax"); 
			}
		}

        		private string _ExemptSalesDeductionAmount;
		public string ExemptSalesDeductionAmount
		{
			get{ return _ExemptSalesDeductionAmount; }
			set 
			{ 
				_ExemptSalesDeductionAmount = value; 
				RaisePropertyChanged("ExemptSalesDeductionAmount"); 
			}
		}

        		private string _VatExemptItemSales;
		public string VatExemptItemSales
		{
			get{ return _VatExemptItemSales; }
			set 
			{ 
				_VatExemptItemSales = value; 
				RaisePropertyChanged("VatExemptItemSales"); 
			}
		}

        		private string _Total;
		public string Total
		{
			get{ return _Total; }
			set 
			{ 
				// Total is stored, not computed. Changing a component amount does not update it or
				// raise a change for it.
				_Total = value; 
				RaisePropertyChanged("Total"); 
			}
		}
    }
}
