using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBTESTJMSBMXB_JSXM:实体类
    /// </summary>
    public class M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity : BaseEntity
    {
        /// <summary>
        /// Relief row for the test return. It combines report item codes, relief nature codes,
        /// operation point keys and balance amounts, all stored without validation. Reserved1 is
        /// held and notified only.
        /// </summary>
        private string _Reserved1;
        public string Reserved1
        {
            get { return _Reserved1; }
            set { _Reserved1 = value; RaisePropertyChanged("Reserved1"); }
        }

        /// <summary>
        /// A null ID marks an unsaved row.
        /// </summary>
        private Nullable<System.Int32> _ID;
        public Nullable<System.Int32> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        private string _ReportItemCode;
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value; RaisePropertyChanged("ReportItemCode"); }
        }

        private string _ReportItemName;
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; RaisePropertyChanged("ReportItemName"); }
        }

        private string _CurrentPeriodAmount;
        public string CurrentPeriodAmount
        {
            get { return _CurrentPeriodAmount; }
            set { _CurrentPeriodAmount = value; RaisePropertyChanged("CurrentPeriodAmount"); }
        }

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
        /// The code and sequence together place the row, but nothing here makes that pair unique,
        /// so duplicates are accepted.
        /// </summary>
        private string _OperationPointCode;
        public string OperationPointCode
        {
            get { return _OperationPointCode; }
            set { _OperationPointCode = value; RaisePropertyChanged("OperationPointCode"); }
        }

        /// <summary>
        /// The sequence may be null independently of the code.
        /// </summary>
        private Nullable<System.Int32> _OperationPointSequence;
        public Nullable<System.Int32> OperationPointSequence
        {
            get { return _OperationPointSequence; }
            set { _OperationPointSequence = value; RaisePropertyChanged("OperationPointSequence"); }
        }

        private string _ReliefNatureCode;
        public string ReliefNatureCode
        {
            get { return _ReliefNatureCode; }
            set { _ReliefNatureCode = value; RaisePropertyChanged("ReliefNatureCode"); }
        }

        private string _ReliefNatureName;
        public string ReliefNatureName
        {
            get { return _ReliefNatureName; }
            set { _ReliefNatureName = value; RaisePropertyChanged("ReliefNatureName"); }
        }

        /// <summary>
        /// Text line numbers sort as strings, so "10" comes before "9".
        /// </summary>
        private string _LineNumber;
        public string LineNumber
        {
            get { return _LineNumber; }
            set { _LineNumber = value; RaisePropertyChanged("LineNumber"); }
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
        /// Total is assigned, not computed. Changing an amount raises only that amount's change,
        /// and Total stays as it was.
        /// </summary>
        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; RaisePropertyChanged("Total"); }
        }
    }
}
