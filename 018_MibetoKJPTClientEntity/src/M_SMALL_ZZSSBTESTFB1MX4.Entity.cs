using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBTESTFB1MX4:实体类
    /// </summary>
    public class M_SMALL_ZZSSBTESTFB1MX4Entity : BaseEntity
    {
        /// <summary>
        /// Same fields as the second detail row of this group, as its own type. Property names and
        /// notify literals must stay matched in both.
        /// </summary>
        private Nullable<System.Int32> _ID;
        public Nullable<System.Int32> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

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

        private string _Reserved;
        public string Reserved
        {
            get { return _Reserved; }
            set { _Reserved = value; RaisePropertyChanged("Reserved"); }
        }

        private string _OperationPointCode;
        public string OperationPointCode
        {
            get { return _OperationPointCode; }
            set { _OperationPointCode = value; RaisePropertyChanged("OperationPointCode"); }
        }

        /// <summary>
        /// A nullable sequence means ordering code must decide where rows without one go.
        /// </summary>
        private Nullable<System.Int32> _OperationPointSequence;
        public Nullable<System.Int32> OperationPointSequence
        {
            get { return _OperationPointSequence; }
            set { _OperationPointSequence = value; RaisePropertyChanged("OperationPointSequence"); }
        }

        private string _TaxInclusiveSales;
        public string TaxInclusiveSales
        {
            get { return _TaxInclusiveSales; }
            set { _TaxInclusiveSales = value; RaisePropertyChanged("TaxInclusiveSales"); }
        }

        /// <summary>
        /// Not derived from TaxInclusiveSales or any other field; callers set it directly.
        /// </summary>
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
