/*
 * Holds the data part of an FPZLEntity reply as plain get/set properties with no checks.
 * dataDetail carries an invoice type code, an invoice type name and a category, plus an array of
 * field entries. Each field entry has text, name and require strings.
 */
namespace Mibeto.OSSP.ClientEntity
{
    public class dataDetail
    {
        private string _invoiceTypeCode;

        public string InvoiceTypeCode
        {
            get { return _invoiceTypeCode; }
            set { _invoiceTypeCode = value; }
        }

        private string _invoiceTypeName;

        public string InvoiceTypeName
        {
            get { return _invoiceTypeName; }
            set { _invoiceTypeName = value; }
        }

        private string _invoiceCategory;

        public string InvoiceCategory
        {
            get { return _invoiceCategory; }
            set { _invoiceCategory = value; }
        }
        /// <summary>
        /// Starts null and nothing here fills it, so callers must check for null or zero length
        /// before indexing entries.
        /// </summary>
        private field[] _field;

        public field[] field
        {
            get { return _field; }
            set { _field = value; }
        }
    }

    public class field
    {
        private string _text;

        public string text
        {
            get { return _text; }
            set { _text = value; }
        }
        private string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Kept as a string rather than a bool, so whatever value arrives is passed through
        /// unchanged and callers must compare the exact text.
        /// </summary>
        private string _require;

        public string require
        {
            get { return _require; }
            set { _require = value; }
        }
    }
}
