/*
 * Represents one schedule row with English-named string amounts, a string SequenceNo, a string
 * Item and a nullable ID. Each setter writes its backing field first and then calls
 * RaisePropertyChanged with the property's name, so handlers see the new value. Total,
 * ClosingBalance and the deduction amounts are each stored independently; none is computed from
 * the others here.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBFB4:实体类
    /// </summary>
    public class M_SMALL_ZZSSBFB4Entity : BaseEntity
    {
        private string _CurrentPeriodAmount;
        public string CurrentPeriodAmount
        {
            get { return _CurrentPeriodAmount; }
            set { _CurrentPeriodAmount = value; RaisePropertyChanged("CurrentPeriodAmount"); }
        }

        /// <summary>
        /// CurrentPeriodActualDeduction is not capped by CurrentPeriodDeductible or by any other
        /// field; any string is accepted.
        /// </summary>
        private string _CurrentPeriodActualDeduction;
        public string CurrentPeriodActualDeduction
        {
            get { return _CurrentPeriodActualDeduction; }
            set { _CurrentPeriodActualDeduction = value; RaisePropertyChanged("CurrentPeriodActualDeduction"); }
        }

        private string _CurrentPeriodDeductible;
        public string CurrentPeriodDeductible
        {
            get { return _CurrentPeriodDeductible; }
            set { _CurrentPeriodDeductible = value; RaisePropertyChanged("CurrentPeriodDeductible"); }
        }

        /// <summary>
        /// Null on a new instance, so reading ID.Value before it is assigned throws.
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
        /// SequenceNo is a string, so sorting by it compares text: "10" orders before "2" unless it
        /// is parsed to a number first.
        /// </summary>
        private string _SequenceNo;
        public string SequenceNo
        {
            get { return _SequenceNo; }
            set { _SequenceNo = value; RaisePropertyChanged("SequenceNo"); }
        }

        private string _Item;
        public string Item
        {
            get { return _Item; }
            set { _Item = value; RaisePropertyChanged("Item"); }
        }

        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; RaisePropertyChanged("Total"); }
        }
    }
}
