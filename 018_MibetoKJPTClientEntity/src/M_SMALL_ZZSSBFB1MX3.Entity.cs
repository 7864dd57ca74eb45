using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBFB1MX3:实体类
    /// </summary>
    public class M_SMALL_ZZSSBFB1MX3Entity : BaseEntity
    {
        /// <summary>
        /// Sales are kept both including and excluding tax as independent strings. Nothing keeps
        /// the two consistent.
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
        /// Setting this does not raise a change for TotalTaxInclusiveIncome or Total, so any
        /// derived display has to be refreshed by the caller.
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
