using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable header row of this form; every setter raises a change notification.
    /// </summary>
    public class UC_SB_YBNSR_ZZS_DLQY_CDD_BTEntity:BaseEntity
    {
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
        /// Nullable, so an unset position is distinct from index zero.
        /// </summary>
        private int? _OperationSiteIndex;
        public int? OperationSiteIndex
        {
            get{return _OperationSiteIndex;}
            set{_OperationSiteIndex=value;RaisePropertyChanged("OperationSiteIndex");}
        }
        /// <summary>
        /// Held as text so leading zeros and separators survive; no format is checked.
        /// </summary>
        private string _PhoneNumber;
        public string PhoneNumber
        {
            get{return _PhoneNumber;}
            set{_PhoneNumber=value;RaisePropertyChanged("PhoneNumber");}
        }
        private string _LegalRepresentative;
        public string LegalRepresentative
        {
            get{return _LegalRepresentative;}
            set{_LegalRepresentative=value;RaisePropertyChanged("LegalRepresentative");}
        }
        private string _BankName;
        public string BankName
        {
            get{return _BankName;}
            set{_BankName=value;RaisePropertyChanged("BankName");}
        }
        /// <summary>
        /// Text, so leading zeros are preserved and no length or format check happens here.
        /// </summary>
        private string _TaxpayerRegistrationNo;
        public string TaxpayerRegistrationNo
        {
            get{return _TaxpayerRegistrationNo;}
            set{_TaxpayerRegistrationNo=value;RaisePropertyChanged("TaxpayerRegistrationNo");}
        }
        private string _TaxpayerName;
        public string TaxpayerName
        {
            get{return _TaxpayerName;}
            set{_TaxpayerName=value;RaisePropertyChanged("TaxpayerName");}
        }
        private string _EnterpriseType;
        public string EnterpriseType
        {
            get{return _EnterpriseType;}
            set{_EnterpriseType=value;RaisePropertyChanged("EnterpriseType");}
        }
        private string _BelongingGroup;
        public string BelongingGroup
        {
            get{return _BelongingGroup;}
            set{_BelongingGroup=value;RaisePropertyChanged("BelongingGroup");}
        }
        /// <summary>
        /// A string rather than a number, so long digit runs are neither truncated nor rounded.
        /// </summary>
        private string _BankAccount;
        public string BankAccount
        {
            get{return _BankAccount;}
            set{_BankAccount=value;RaisePropertyChanged("BankAccount");}
        }
        private string _BusinessAddress;
        public string BusinessAddress
        {
            get{return _BusinessAddress;}
            set{_BusinessAddress=value;RaisePropertyChanged("BusinessAddress");}
        }
        private string _Summary;
        public string Summary
        {
            get{return _Summary;}
            set{_Summary=value;RaisePropertyChanged("Summary");}
        }
    }
}
