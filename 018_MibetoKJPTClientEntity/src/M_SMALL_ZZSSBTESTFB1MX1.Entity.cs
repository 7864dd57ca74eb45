using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBTESTFB1MX1:实体类
    /// </summary>
    public class M_SMALL_ZZSSBTESTFB1MX1Entity : BaseEntity
    {
        /// <summary>
        /// One detail row carrying an operation point. Amounts are text, with no parsing or range
        /// checks.
        /// </summary>
        private Nullable<System.Int32> _ID;
        public Nullable<System.Int32> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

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
        /// Reserved is carried and notified like any other field; nothing in this class reads it.
        /// </summary>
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
        /// The sequence is nullable, so a row may have a code with no sequence. Callers that sort
        /// by it must put nulls somewhere.
        /// </summary>
        private Nullable<System.Int32> _OperationPointSequence;
        public Nullable<System.Int32> OperationPointSequence
        {
            get { return _OperationPointSequence; }
            set { _OperationPointSequence = value; RaisePropertyChanged("OperationPointSequence"); }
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
