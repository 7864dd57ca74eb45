using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1:实体类
    /// </summary>
    public class M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity : BaseEntity
    {

        /// <summary>
        /// Held as text and raised like every other field, so bindings to it update on assignment.
        /// </summary>
        private string _HideZSL;
        public string HideZSL
        {
            get { return _HideZSL; }
            set { _HideZSL = value; RaisePropertyChanged("HideZSL"); }
        }


        /// <summary>
        /// Reserved1 is stored and notified only; nothing in this class uses it.
        /// </summary>
        private string _Reserved1;
        public string Reserved1
        {
            get { return _Reserved1; }
            set { _Reserved1 = value; RaisePropertyChanged("Reserved1"); }
        }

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

        private string _OperationPointCode;
        public string OperationPointCode
        {
            get { return _OperationPointCode; }
            set { _OperationPointCode = value; RaisePropertyChanged("OperationPointCode"); }
        }

        private Nullable<System.Int32> _OperationPointSequence;
        public Nullable<System.Int32> OperationPointSequence
        {
            get { return _OperationPointSequence; }
            set { _OperationPointSequence = value; RaisePropertyChanged("OperationPointSequence"); }
        }

        /// <summary>
        /// This amount is independent of ExemptAmount and the sales fields, and none of them is
        /// derived from another here.
        /// </summary>
        private string _JXSE;
        public string JXSE
        {
            get { return _JXSE; }
            set { _JXSE = value; RaisePropertyChanged("JXSE"); }
        }

        private string _DeductibleExemptSales;
        public string DeductibleExemptSales
        {
            get { return _DeductibleExemptSales; }
            set { _DeductibleExemptSales = value; RaisePropertyChanged("DeductibleExemptSales"); }
        }

        /// <summary>
        /// Line numbers are strings, so "02" and "2" are distinct values and sort apart.
        /// </summary>
        private string _LineNumber;
        public string LineNumber
        {
            get { return _LineNumber; }
            set { _LineNumber = value; RaisePropertyChanged("LineNumber"); }
        }

        private string _ExemptAmount;
        public string ExemptAmount
        {
            get { return _ExemptAmount; }
            set { _ExemptAmount = value; RaisePropertyChanged("ExemptAmount"); }
        }

        private string _ExemptionNatureCode;
        public string ExemptionNatureCode
        {
            get { return _ExemptionNatureCode; }
            set { _ExemptionNatureCode = value; RaisePropertyChanged("ExemptionNatureCode"); }
        }

        private string _ExemptionNatureName;
        public string ExemptionNatureName
        {
            get { return _ExemptionNatureName; }
            set { _ExemptionNatureName = value; RaisePropertyChanged("ExemptionNatureName"); }
        }

        private string _ExemptSalesAmount;
        public string ExemptSalesAmount
        {
            get { return _ExemptSalesAmount; }
            set { _ExemptSalesAmount = value; RaisePropertyChanged("ExemptSalesAmount"); }
        }

        private string _ActualDeductionAmount;
        public string ActualDeductionAmount
        {
            get { return _ActualDeductionAmount; }
            set { _ActualDeductionAmount = value; RaisePropertyChanged("ActualDeductionAmount"); }
        }

        /// <summary>
        /// Total is set by callers. It does not follow changes to ExemptSalesAmount,
        /// ActualDeductionAmount or the other amounts, and none of them raise a change for it.
        /// </summary>
        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; RaisePropertyChanged("Total"); }
        }
    }
}
