using System;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row of the invoice deduction list; each setter stores the value and then notifies
    /// the view.
    /// </summary>
    public class GeneralVatInvoiceDeductionEntity:BaseEntity
    {
        private string _Summary;
        public string Summary
        {
            get{return _Summary;}
            set{_Summary=value;RaisePropertyChanged("Summary");}
        }
        private string _ReportItemCode;
        public string ReportItemCode
        {
            get{return _ReportItemCode;}
            set{_ReportItemCode=value;RaisePropertyChanged("ReportItemCode");}
        }
        private string _ReportItemName;
        public string ReportItemName
        {
            get{return _ReportItemName;}
            set{_ReportItemName=value;RaisePropertyChanged("ReportItemName");}
        }
        private string _OperationSiteCode;
        public string OperationSiteCode
        {
            get{return _OperationSiteCode;}
            set{_OperationSiteCode=value;RaisePropertyChanged("OperationSiteCode");}
        }
        /// <summary>
        /// Nullable so that a missing position is not read as zero.
        /// </summary>
        private int? _OperationSiteIndex;
        public int? OperationSiteIndex
        {
            get{return _OperationSiteIndex;}
            set{_OperationSiteIndex=value;RaisePropertyChanged("OperationSiteIndex");}
        }
        private string _CounterpartyCode;
        public string CounterpartyCode
        {
            get{return _CounterpartyCode;}
            set{_CounterpartyCode=value;RaisePropertyChanged("CounterpartyCode");}
        }
        private string _CounterpartyName;
        public string CounterpartyName
        {
            get{return _CounterpartyName;}
            set{_CounterpartyName=value;RaisePropertyChanged("CounterpartyName");}
        }
        /// <summary>
        /// Amounts are strings, so empty or non-numeric text is accepted and must be handled by
        /// whoever parses them.
        /// </summary>
        private string _DeductionAmount;
        public string DeductionAmount
        {
            get{return _DeductionAmount;}
            set{_DeductionAmount=value;RaisePropertyChanged("DeductionAmount");}
        }
        /// <summary>
        /// Stored and bound under this exact name; renaming it breaks any binding or column mapping
        /// that uses "DKSE".
        /// </summary>
        private string _DKSE;
        public string DKSE
        {
            get{return _DKSE;}
            set{_DKSE=value;RaisePropertyChanged("DKSE");}
        }
        private string _InvoiceMethod;
        public string InvoiceMethod
        {
            get{return _InvoiceMethod;}
            set{_InvoiceMethod=value;RaisePropertyChanged("InvoiceMethod");}
        }
        /// <summary>
        /// Non-nullable: an unassigned issue date reads as DateTime.MinValue, so "no date" must be
        /// tested against that value, not null.
        /// </summary>
        private DateTime _InvoiceIssueDate;
        public DateTime InvoiceIssueDate
        {
            get{return _InvoiceIssueDate;}
            set{_InvoiceIssueDate=value;RaisePropertyChanged("InvoiceIssueDate");}
        }
        /// <summary>
        /// Flags are text, not bools, so the accepted values are fixed only by the code that reads
        /// them.
        /// </summary>
        private string _FixedAssetFlag;
        public string FixedAssetFlag
        {
            get{return _FixedAssetFlag;}
            set{_FixedAssetFlag=value;RaisePropertyChanged("FixedAssetFlag");}
        }
        private string _CarriedOverFlag;
        public string CarriedOverFlag
        {
            get{return _CarriedOverFlag;}
            set{_CarriedOverFlag=value;RaisePropertyChanged("CarriedOverFlag");}
        }
        private string _TaxAuthorityCode;
        public string TaxAuthorityCode
        {
            get{return _TaxAuthorityCode;}
            set{_TaxAuthorityCode=value;RaisePropertyChanged("TaxAuthorityCode");}
        }
        private string _TaxAuthorityName;
        public string TaxAuthorityName
        {
            get{return _TaxAuthorityName;}
            set{_TaxAuthorityName=value;RaisePropertyChanged("TaxAuthorityName");}
        }
        /// <summary>
        /// Stored independently of DeductionAmount; no relation between them is enforced here.
        /// </summary>
        private string _PaidAmount;
        public string PaidAmount
        {
            get{return _PaidAmount;}
            set{_PaidAmount=value;RaisePropertyChanged("PaidAmount");}
        }
        /// <summary>
        /// Code, number and type are separate strings; matching an invoice requires comparing all
        /// the needed fields.
        /// </summary>
        private string _InputInvoiceCode;
        public string InputInvoiceCode
        {
            get{return _InputInvoiceCode;}
            set{_InputInvoiceCode=value;RaisePropertyChanged("InputInvoiceCode");}
        }
        private string _InputInvoiceNumber;
        public string InputInvoiceNumber
        {
            get{return _InputInvoiceNumber;}
            set{_InputInvoiceNumber=value;RaisePropertyChanged("InputInvoiceNumber");}
        }
        private string _InputInvoiceType;
        public string InputInvoiceType
        {
            get{return _InputInvoiceType;}
            set{_InputInvoiceType=value;RaisePropertyChanged("InputInvoiceType");}
        }
    }
}
