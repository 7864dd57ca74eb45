using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBFB1MX:实体类
    /// </summary>
    public class M_SMALL_ZZSSBFB1MXEntity : BaseEntity
    {
        /// <summary>
        /// Same shape as the third detail row but a distinct type. Binding keys and names must be
        /// kept in step by hand.
        /// </summary>
        private string _ExclusiveOfTaxSales;
        public string ExclusiveOfTaxSales
        {
            get { return _ExclusiveOfTaxSales; }
            set { _ExclusiveOfTaxSales = value; RaisePropertyChanged("ExclusiveOfTaxSales"); }
        }

        private string _CurrentPeriodDeduction;
        public string CurrentPeriodDeduction
        {
            get { return _CurrentPeriodDeduction; }
            set { _CurrentPeriodDeduction = value; RaisePropertyChanged("CurrentPeriodDeduction"); }
        }

        /// <summary>
        /// No change event is raised for dependent totals when this is set, so a view showing them
        /// will not update on its own.
        /// </summary>
        private string _TaxInclusiveSales;
        public string TaxInclusiveSales
        {
            get { return _TaxInclusiveSales; }
            set { _TaxInclusiveSales = value; RaisePropertyChanged("TaxInclusiveSales"); }
        }

        private Nullable<System.Int32> _ID;
        public Nullable<System.Int32> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        private string _TotalTaxInclusiveIncome;
        public string TotalTaxInclusiveIncome
        {
            get { return _TotalTaxInclusiveIncome; }
            set { _TotalTaxInclusiveIncome = value; RaisePropertyChanged("TotalTaxInclusiveIncome"); }
        }

        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; RaisePropertyChanged("Total"); }
        }
    }
}
