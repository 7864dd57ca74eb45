using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSJMMXB_MSXMMX:实体类
    /// </summary>
    public class M_SMALL_ZZSJMMXB_MSXMMXEntity : BaseEntity
    {
        /// <summary>
        /// Detail rows under an exemption item. ID stays null until the row is given a key.
        /// </summary>
        private Nullable<System.Int32> _ID;
        public Nullable<System.Int32> ID
        {
            get { return _ID; }
            // The one-line setters behave like the longer form elsewhere: assign the value, then
            // notify using the exact property name.
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        /// <summary>
        /// Item is free text. Nothing here links it to a code in the parent schedule.
        /// </summary>
        private string _Item;
        public string Item
        {
            get { return _Item; }
            set { _Item = value; RaisePropertyChanged("Item"); }
        }

        private string _DeductibleExemptSales;
        public string DeductibleExemptSales
        {
            get { return _DeductibleExemptSales; }
            set { _DeductibleExemptSales = value; RaisePropertyChanged("DeductibleExemptSales"); }
        }

        private string _ExemptAmount;
        public string ExemptAmount
        {
            get { return _ExemptAmount; }
            set { _ExemptAmount = value; RaisePropertyChanged("ExemptAmount"); }
        }

        private string _ExemptSalesInputTax;
        public string ExemptSalesInputTax
        {
            get { return _ExemptSalesInputTax; }
            set { _ExemptSalesInputTax = value; RaisePropertyChanged("ExemptSalesInputTax"); }
        }

        private string _ExemptSalesDeductionAmount;
        public string ExemptSalesDeductionAmount
        {
            get { return _ExemptSalesDeductionAmount; }
            set { _ExemptSalesDeductionAmount = value; RaisePropertyChanged("ExemptSalesDeductionAmount"); }
        }

        private string _VatExemptItemSales;
        public string VatExemptItemSales
        {
            get { return _VatExemptItemSales; }
            set { _VatExemptItemSales = value; RaisePropertyChanged("VatExemptItemSales"); }
        }

        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; RaisePropertyChanged("Total"); }
        }
    }
}
