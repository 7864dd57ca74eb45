/*
 * Describes one goods code entry with its name, unit, validity dates, tax category, limits and
 * refund data. All of these are held as strings in private fields, with getters and setters that
 * store and return the values unchanged.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    public class EntitySPDMCX
    {
        private string _goodsCode;

        public string GoodsCode
        {
            get { return _goodsCode; }
            set { _goodsCode = value; }
        }

        private string _goodsName;

        public string GoodsName
        {
            get { return _goodsName; }
            set { _goodsName = value; }
        }

        private string _unitCode;

        public string UnitCode
        {
            get { return _unitCode; }
            set { _unitCode = value; }
        }

        private string _unitName;

        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }

        private string _validFrom;

        /// <summary>
        /// ValidFrom and ValidTo are not checked against each other, so an end date earlier than
        /// the start date is accepted.
        /// </summary>
        public string ValidFrom
        {
            get { return _validFrom; }
            set { _validFrom = value; }
        }

        private string _validTo;

        public string ValidTo
        {
            get { return _validTo; }
            set { _validTo = value; }
        }

        private string _supplementFlag;

        public string SupplementFlag
        {
            get { return _supplementFlag; }
            set { _supplementFlag = value; }
        }

        private string _taxCategory;
        public string TaxCategory
        {
            get { return _taxCategory;}
            set { _taxCategory = value;}
        }

        private string _itemLimit;
        /// <summary>
        /// ItemLimit is a string too, so a numeric limit check needs parsing first, and int.Parse
        /// throws on a null or empty value.
        /// </summary>
        public string ItemLimit
        {
            get { return _itemLimit;}
            set { _itemLimit = value;}
        }

        private string _productCategory;
        public string ProductCategory
        {
            get { return _productCategory; }
            set { _productCategory = value; }
        }

        private string _refundRate;
        /// <summary>
        /// RefundRate is text with no fixed number format here, so "13" and "0.13" are both stored
        /// as given, and turning either into a number needs parsing.
        /// </summary>
        public string RefundRate
        {
            get { return _refundRate; }
            set { _refundRate = value; }
        }

        private string _refundFlag;
        public string RefundFlag
        {
            get { return _refundFlag; }
            set { _refundFlag = value; }
        }

        
    }
}
