using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBTESTFB1MX3:实体类
    /// </summary>
    public class M_SMALL_ZZSSBTESTFB1MX3Entity : BaseEntity
    {
        /// <summary>
        /// Same fields as the first detail row of this group, kept as a separate type. Edits to one
        /// are not mirrored in the other.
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
        /// Reserved is stored and notified only. Nothing here gives it a meaning.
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
        /// The sequence can be null even when OperationPointCode is set.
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
