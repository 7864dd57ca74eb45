using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Header record for one branch in a consolidated filing, holding the head-office and branch
    /// details. Every setter stores the value unchecked and then raises a change notice, so bound
    /// screens refresh even when the same value is written again.
    /// </summary>
    public class UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity : BaseEntity
    {

        /// <summary>
        /// Null until loaded; nothing here checks the format or length of the code.
        /// </summary>
        private string _BranchCode;


        public string BranchCode
        {
            get { return _BranchCode; }
            set
            {
                _BranchCode = value;
                RaisePropertyChanged("BranchCode");
            }
        }



        /// <summary>
        /// Nullable so that a row not yet numbered can be told apart from serial zero.
        /// </summary>
        private Nullable<int> _BranchSerial;


        public Nullable<int> BranchSerial
        {
            get { return _BranchSerial; }
            set
            {
                _BranchSerial = value;
                RaisePropertyChanged("BranchSerial");
            }
        }



        private string _LegalRepName;


        public string LegalRepName
        {
            get { return _LegalRepName; }
            set
            {
                _LegalRepName = value;
                RaisePropertyChanged("LegalRepName");
            }
        }



        private string _BankName;


        public string BankName
        {
            get { return _BankName; }
            set
            {
                _BankName = value;
                RaisePropertyChanged("BankName");
            }
        }



        private string _ContactPhone;


        public string ContactPhone
        {
            get { return _ContactPhone; }
            set
            {
                _ContactPhone = value;
                RaisePropertyChanged("ContactPhone");
            }
        }



        private string _TaxpayerName;


        public string TaxpayerName
        {
            get { return _TaxpayerName; }
            set
            {
                _TaxpayerName = value;
                RaisePropertyChanged("TaxpayerName");
            }
        }



        private string _TaxpayerId;


        public string TaxpayerId
        {
            get { return _TaxpayerId; }
            set
            {
                _TaxpayerId = value;
                RaisePropertyChanged("TaxpayerId");
            }
        }



        /// <summary>
        /// Amounts and ratios are kept as strings, so blanks and unparsed text reach the view as
        /// typed. Any arithmetic has to parse them first and decide what an empty value means.
        /// </summary>
        private string _SalesTotal;


        public string SalesTotal
        {
            get { return _SalesTotal; }
            set
            {
                _SalesTotal = value;
                RaisePropertyChanged("SalesTotal");
            }
        }



        /// <summary>
        /// A ratio held as text, with no range check on assignment; a value such as "0.35" or "35"
        /// is stored exactly as entered.
        /// </summary>
        private string _GeneralInvoiceRatio;


        public string GeneralInvoiceRatio
        {
            get { return _GeneralInvoiceRatio; }
            set
            {
                _GeneralInvoiceRatio = value;
                RaisePropertyChanged("GeneralInvoiceRatio");
            }
        }



        private string _GeneralInvoiceTax;


        public string GeneralInvoiceTax
        {
            get { return _GeneralInvoiceTax; }
            set
            {
                _GeneralInvoiceTax = value;
                RaisePropertyChanged("GeneralInvoiceTax");
            }
        }



        private string _GeneralSimpleInvoiceRatio;


        public string GeneralSimpleInvoiceRatio
        {
            get { return _GeneralSimpleInvoiceRatio; }
            set
            {
                _GeneralSimpleInvoiceRatio = value;
                RaisePropertyChanged("GeneralSimpleInvoiceRatio");
            }
        }



        private string _GeneralSimpleInvoiceTax;


        public string GeneralSimpleInvoiceTax
        {
            get { return _GeneralSimpleInvoiceTax; }
            set
            {
                _GeneralSimpleInvoiceTax = value;
                RaisePropertyChanged("GeneralSimpleInvoiceTax");
            }
        }



        private string _GeneralSimpleSalesRevenue;


        public string GeneralSimpleSalesRevenue
        {
            get { return _GeneralSimpleSalesRevenue; }
            set
            {
                _GeneralSimpleSalesRevenue = value;
                RaisePropertyChanged("GeneralSimpleSalesRevenue");
            }
        }



        private string _GeneralSalesRevenue;


        public string GeneralSalesRevenue
        {
            get { return _GeneralSalesRevenue; }
            set
            {
                _GeneralSalesRevenue = value;
                RaisePropertyChanged("GeneralSalesRevenue");
            }
        }



        private string _PayableTax;


        public string PayableTax
        {
            get { return _PayableTax; }
            set
            {
                _PayableTax = value;
                RaisePropertyChanged("PayableTax");
            }
        }



        private string _BankCode;


        public string BankCode
        {
            get { return _BankCode; }
            set
            {
                _BankCode = value;
                RaisePropertyChanged("BankCode");
            }
        }



        private string _BankAccount;


        public string BankAccount
        {
            get { return _BankAccount; }
            set
            {
                _BankAccount = value;
                RaisePropertyChanged("BankAccount");
            }
        }



        private string _ServiceInvoiceRatio;


        public string ServiceInvoiceRatio
        {
            get { return _ServiceInvoiceRatio; }
            set
            {
                _ServiceInvoiceRatio = value;
                RaisePropertyChanged("ServiceInvoiceRatio");
            }
        }



        /// <summary>
        /// Name kept as it stands; bindings and storage refer to it by this exact string.
        /// </summary>
        private string _YSFW_FPSE;


        public string YSFW_FPSE
        {
            get { return _YSFW_FPSE; }
            set
            {
                _YSFW_FPSE = value;
                RaisePropertyChanged("YSFW_FPSE");
            }
        }



        private string _ServiceSimpleInvoiceRatio;


        public string ServiceSimpleInvoiceRatio
        {
            get { return _ServiceSimpleInvoiceRatio; }
            set
            {
                _ServiceSimpleInvoiceRatio = value;
                RaisePropertyChanged("ServiceSimpleInvoiceRatio");
            }
        }



        private string _ServiceSimpleInvoiceTax;


        public string ServiceSimpleInvoiceTax
        {
            get { return _ServiceSimpleInvoiceTax; }
            set
            {
                _ServiceSimpleInvoiceTax = value;
                RaisePropertyChanged("ServiceSimpleInvoiceTax");
            }
        }



        private string _ServiceSimpleSalesRevenue;


        public string ServiceSimpleSalesRevenue
        {
            get { return _ServiceSimpleSalesRevenue; }
            set
            {
                _ServiceSimpleSalesRevenue = value;
                RaisePropertyChanged("ServiceSimpleSalesRevenue");
            }
        }



        private string _ServiceSalesRevenue;


        public string ServiceSalesRevenue
        {
            get { return _ServiceSalesRevenue; }
            set
            {
                _ServiceSalesRevenue = value;
                RaisePropertyChanged("ServiceSalesRevenue");
            }
        }



        private string _OperatingAddress;


        public string OperatingAddress
        {
            get { return _OperatingAddress; }
            set
            {
                _OperatingAddress = value;
                RaisePropertyChanged("OperatingAddress");
            }
        }



        private string _Remark;


        public string Remark
        {
            get { return _Remark; }
            set
            {
                _Remark = value;
                RaisePropertyChanged("Remark");
            }
        }



        /// <summary>
        /// Not checked against the other ratios here, so nothing in this class enforces that they
        /// add up to any total.
        /// </summary>
        private string _HeadOfficeApportionRatio;


        public string HeadOfficeApportionRatio
        {
            get { return _HeadOfficeApportionRatio; }
            set
            {
                _HeadOfficeApportionRatio = value;
                RaisePropertyChanged("HeadOfficeApportionRatio");
            }
        }



    }
}
