using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBFB1:实体类
    /// </summary>
    public class M_SMALL_ZZSSBFB1Entity : BaseEntity
    {
        /// <summary>
        /// One row of the first attached schedule. All money values are strings and no arithmetic
        /// happens in this class.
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
        /// A null ID means the row has not been keyed yet.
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

        /// <summary>
        /// Total is set by callers. It is not recalculated when the balances or period amounts
        /// change.
        /// </summary>
        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; RaisePropertyChanged("Total"); }
        }
    }
}
