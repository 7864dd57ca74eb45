/*
 * Holds one tax rate entry for a goods item as plain string properties: goods code and name, unit
 * code and name, tax rate, levy rate, and a start and end date.
 */
namespace Mibeto.OSSP.ClientEntity.Json
{
    public class TaxRateQuery
    {
        private string _goodsCode;
        /// <summary>
        /// The start and end dates are strings with no format or order check, so an entry whose
        /// start is after its end is stored unchanged.
        /// </summary>
        private string _endDate;
        private string _startDate;
        /// <summary>
        /// Both rate fields are text, so no numeric parsing or range check happens here. Callers
        /// must parse them and handle text that is not a number.
        /// </summary>
        private string _taxRate;
        private string _unitCode;
        private string _unitName;
        private string _goodsName;
        private string _levyRate;

        public string GoodsCode
        {
            get { return _goodsCode; }
            set { _goodsCode = value; }
        }

        public string EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        public string StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        public string TaxRate
        {
            get { return _taxRate; }
            set { _taxRate = value; }
        }
        public string UnitCode
        {
            get { return _unitCode; }
            set { _unitCode = value; }
        }
        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }
        public string GoodsName
        {
            get { return _goodsName; }
            set { _goodsName = value; }
        }
        public string LevyRate
        {
            get { return _levyRate; }
            set { _levyRate = value; }
        }

    }

}
