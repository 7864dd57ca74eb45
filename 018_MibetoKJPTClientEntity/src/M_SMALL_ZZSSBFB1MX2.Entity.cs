using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBFB1MX2:实体类
    /// </summary>
    public class M_SMALL_ZZSSBFB1MX2Entity : BaseEntity
    {
        /// <summary>
        /// This row has the same fields as the main row of the first attached schedule, but it is a
        /// separate type, so a change to one does not carry over to the other.
        /// </summary>
        private string _CurrentPeriodAmount;
        public string CurrentPeriodAmount
        {
            get { return _CurrentPeriodAmount; }
            set { _CurrentPeriodAmount = value; RaisePropertyChanged("CurrentPeriodAmount"); }
        }

        private string _CurrentPeriodDeduction;
        public string CurrentPeriodDeduction
        {
            get { return _CurrentPeriodDeduction; }
            set { _CurrentPeriodDeduction = value; RaisePropertyChanged("CurrentPeriodDeduction"); }
        }

        /// <summary>
        /// ID is nullable here, so an unsaved row has no key rather than 0.
        /// </summary>
        private Nullable<System.Int32> _ID;
        public Nullable<System.Int32> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        private string _OpeningBalance;
        public string OpeningBalance
        {
            get { return _OpeningBalance; }
            set { _OpeningBalance = value; RaisePropertyChanged("OpeningBalance"); }
        }

        private string _ClosingBalance;
        public string ClosingBalance
        {
            get { return _ClosingBalance; }
            set { _ClosingBalance = value; RaisePropertyChanged("ClosingBalance"); }
        }

        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; RaisePropertyChanged("Total"); }
        }
    }
}
