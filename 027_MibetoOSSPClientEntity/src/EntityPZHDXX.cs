/*
 * Describes a result message with a code, a text and an array of VoucherData rows. Each row holds
 * voucher type details and quantities as strings that pass straight through private fields.
 */
namespace Mibeto.OSSP.ClientEntity
{
    public class EntityPZHDXX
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

        private VoucherData[] _vouchers;
        /// <summary>
        /// This is null until set, and the setter keeps the caller's array itself rather than a
        /// copy.
        /// </summary>
        public VoucherData[] Vouchers
        {
            get { return _vouchers; }
            set { _vouchers = value; }
        }


    }

    public class VoucherData
    {
        private string _purchasedVoucherCount;
        /// <summary>
        /// Quantities are strings, so they must be parsed before any arithmetic: "10" + "5" yields
        /// "105", not 15, and an ordinal comparison puts "9" after "10".
        /// </summary>
        public string PurchasedVoucherCount
        {
            get { return _purchasedVoucherCount; }
            set { _purchasedVoucherCount = value; }
        }

        private string _voucherTypeCode;
        public string VoucherTypeCode
        {
            get { return _voucherTypeCode; }
            set { _voucherTypeCode = value; }
        }

        private string _voucherTypeName;
        public string VoucherTypeName
        {
            get { return _voucherTypeName; }
            set { _voucherTypeName = value; }
        }

        private string _serviceReceiptFlag;
        public string ServiceReceiptFlag
        {
            get { return _serviceReceiptFlag; }
            set { _serviceReceiptFlag = value; }
        }

        private string _copies;
        public string Copies
        {
            get { return _copies; }
            set { _copies = value; }
        }

        private string _receivedQuantity;
        public string ReceivedQuantity
        {
            get { return _receivedQuantity; }
            set { _receivedQuantity = value; }
        }

        private string _markFlag;
        public string MarkFlag
        {
            get { return _markFlag; }
            set { _markFlag = value; }
        }

        private string _maxInvoiceAmount;
        /// <summary>
        /// MaxInvoiceAmount is also text. If it holds dot-decimal text such as "1000.00", parsing
        /// it under a culture that uses a comma as the decimal separator misreads it, while the
        /// invariant culture reads it the same way on every machine.
        /// </summary>
        public string MaxInvoiceAmount
        {
            get { return _maxInvoiceAmount; }
            set { _maxInvoiceAmount = value; }
        }

        private string _remainingQuantity;
        public string RemainingQuantity
        {
            get { return _remainingQuantity; }
            set { _remainingQuantity = value; }
        }

    }

    public class EntityPZLQFS
    {
        
    }
}
