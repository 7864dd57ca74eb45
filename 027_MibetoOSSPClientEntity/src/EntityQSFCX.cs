/*
 * Carries the reply of a query: a result code and message, plus one ListDatas object with the
 * fields of a single payment record, such as dates, tax codes, voucher numbers and amounts. Every
 * member is a string held in a private field with a plain getter and setter, so no format, range
 * or consistency rule is enforced here.
 */
namespace Mibeto.OSSP.ClientEntity
{
    public class EntityQSFCX
    {
        private string _resultCode;
        public string ResultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }

        private string _resultMessage;
        public string ResultMessage
        {
            get { return _resultMessage; }
            set { _resultMessage = value; }
        }

        private ListDatas _records;
        /// <summary>
        /// Despite the plural names, this holds one ListDatas instance, not a collection, and it is
        /// null until assigned.
        /// </summary>
        public ListDatas Records
        {
            get { return _records; }
            set { _records = value; }
        }

    }

    public class ListDatas
    {
        private string _receiptSerialNo;
        public string ReceiptSerialNo
        {
            get { return _receiptSerialNo; }
            set { _receiptSerialNo = value; }
        }

        private string _paymentDate;
        public string PaymentDate
        {
            get { return _paymentDate; }
            set { _paymentDate = value; }
        }

        private string _taxItemCode;
        public string TaxItemCode
        {
            get { return _taxItemCode; }
            set { _taxItemCode = value; }
        }

        private string _taxSubItemCode;
        public string TaxSubItemCode
        {
            get { return _taxSubItemCode; }
            set { _taxSubItemCode = value; }
        }

        private string _voucherTypeCode;
        public string VoucherTypeCode
        {
            get { return _voucherTypeCode; }
            set { _voucherTypeCode = value; }
        }

        private string _declarationDate;
        /// <summary>
        /// No order between DeclarationDate and PaymentDate is checked.
        /// </summary>
        public string DeclarationDate
        {
            get { return _declarationDate; }
            set { _declarationDate = value; }
        }

        private string _taxTypeCode;
        public string TaxTypeCode
        {
            get { return _taxTypeCode; }
            set { _taxTypeCode = value; }
        }

        private string _declarationMethodCode;
        public string DeclarationMethodCode
        {
            get { return _declarationMethodCode; }
            set { _declarationMethodCode = value; }
        }

        private string _electronicTicketNo;
        public string ElectronicTicketNo
        {
            get { return _electronicTicketNo; }
            set { _electronicTicketNo = value; }
        }

        private string _payableTax;
        /// <summary>
        /// Amounts are text, so compare them only after numeric parsing: as strings under ordinal
        /// comparison, "9.50" sorts after "10.00".
        /// </summary>
        public string PayableTax
        {
            get { return _payableTax; }
            set { _payableTax = value; }
        }

        private string _actualTax;
        public string ActualTax
        {
            get { return _actualTax; }
            set { _actualTax = value; }
        }

        private string _taxPeriodEnd;
        /// <summary>
        /// Nothing checks that TaxPeriodStart is on or before TaxPeriodEnd. If both hold
        /// zero-padded year-month-day text, an ordinal comparison can test it, because "2024-01-01"
        /// sorts before "2024-03-31".
        /// </summary>
        public string TaxPeriodEnd
        {
            get { return _taxPeriodEnd; }
            set { _taxPeriodEnd = value; }
        }

        private string _taxPeriodStart;
        public string TaxPeriodStart
        {
            get { return _taxPeriodStart; }
            set { _taxPeriodStart = value; }
        }

        private string _voucherNo;
        public string VoucherNo
        {
            get { return _voucherNo; }
            set { _voucherNo = value; }
        }

    }
}
