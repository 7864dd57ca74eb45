using System;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row of this registration list; each setter notifies the bound view.
    /// </summary>
    public class UC_SB_YBNSR_ZZSYNSEDJQD01Entity:BaseEntity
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
        /// Nullable so that no position is distinct from index zero.
        /// </summary>
        private int? _OperationSiteIndex;
        public int? OperationSiteIndex
        {
            get{return _OperationSiteIndex;}
            set{_OperationSiteIndex=value;RaisePropertyChanged("OperationSiteIndex");}
        }
        private string _RegistrationVoucherType;
        public string RegistrationVoucherType
        {
            get{return _RegistrationVoucherType;}
            set{_RegistrationVoucherType=value;RaisePropertyChanged("RegistrationVoucherType");}
        }
        private string _InvoiceCode;
        public string InvoiceCode
        {
            get{return _InvoiceCode;}
            set{_InvoiceCode=value;RaisePropertyChanged("InvoiceCode");}
        }
        private string _InvoiceNumber;
        public string InvoiceNumber
        {
            get{return _InvoiceNumber;}
            set{_InvoiceNumber=value;RaisePropertyChanged("InvoiceNumber");}
        }
        /// <summary>
        /// A text flag, not a bool: any string is accepted, so readers must agree on the values
        /// used.
        /// </summary>
        private string _IsCertified;
        public string IsCertified
        {
            get{return _IsCertified;}
            set{_IsCertified=value;RaisePropertyChanged("IsCertified");}
        }
        /// <summary>
        /// The amount is text and goes unvalidated here.
        /// </summary>
        private string _TotalAmount;
        public string TotalAmount
        {
            get{return _TotalAmount;}
            set{_TotalAmount=value;RaisePropertyChanged("TotalAmount");}
        }
        /// <summary>
        /// A non-nullable DateTime: a row that never had a date assigned holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _Date;
        public DateTime Date
        {
            get{return _Date;}
            set{_Date=value;RaisePropertyChanged("Date");}
        }
        private string _ItemContent;
        public string ItemContent
        {
            get{return _ItemContent;}
            set{_ItemContent=value;RaisePropertyChanged("ItemContent");}
        }
    }
}
