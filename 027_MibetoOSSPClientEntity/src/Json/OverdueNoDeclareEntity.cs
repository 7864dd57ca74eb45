/*
 * Maps an overdue-not-declared reply. OverdueNoDeclareEntity holds code, mesg and a data object of
 * type ONoDeclaredata. Its dataList holds one ONoDeclaredataDataList record with tax item and sub
 * item codes and names, tax period start and end, and the declaration deadline, all as strings.
 * dataList is a single object, not a collection, so a reply can carry at most one such record.
 */
namespace Mibeto.OSSP.ClientEntity.Json
{
    /// <summary>
    /// 逾期未申报
    /// </summary>
    public class OverdueNoDeclareEntity
    {
        private ONoDeclaredata _data;

        public ONoDeclaredata data
        {
            get { return _data; }
            set { _data = value; }
        }
        private string _code;

        /// <summary>
        /// 返回码
        /// </summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _mesg;

        /// <summary>
        /// 说明
        /// </summary>
        public string mesg
        {
            get { return _mesg; }
            set { _mesg = value; }
        }
    }

    public class ONoDeclaredataDataList
    {
        /// <summary>
        /// The item code and TaxItemName, like the sub item code and name pair, are separate
        /// strings with no link enforced here.
        /// </summary>
        private string _taxItemCode;

        public string TaxItemCode
        {
            get { return _taxItemCode; }
            set { _taxItemCode = value; }
        }
        /// <summary>
        /// Period bounds and the deadline are strings, so no date order check happens. A start
        /// later than the end, or a deadline before the period, is kept as given.
        /// </summary>
        private string _taxPeriodStart;

        public string TaxPeriodStart
        {
            get { return _taxPeriodStart; }
            set { _taxPeriodStart = value; }
        }
        private string _taxItemName;

        public string TaxItemName
        {
            get { return _taxItemName; }
            set { _taxItemName = value; }
        }
        private string _declarationDeadline;

        public string DeclarationDeadline
        {
            get { return _declarationDeadline; }
            set { _declarationDeadline = value; }
        }
        private string _taxPeriodEnd;

        public string TaxPeriodEnd
        {
            get { return _taxPeriodEnd; }
            set { _taxPeriodEnd = value; }
        }
        private string _taxSubItemCode;

        public string TaxSubItemCode
        {
            get { return _taxSubItemCode; }
            set { _taxSubItemCode = value; }
        }
        private string _taxSubItemName;

        public string TaxSubItemName
        {
            get { return _taxSubItemName; }
            set { _taxSubItemName = value; }
        }
    }

    public class ONoDeclaredata
    {
        /// <summary>
        /// Typed as one ONoDeclaredataDataList, not an array or list, so only one record can be
        /// held. It stays null when no data is assigned.
        /// </summary>
        private ONoDeclaredataDataList _dataList;

        public ONoDeclaredataDataList dataList
        {
            get { return _dataList; }
            set { _dataList = value; }
        }
    }
 }
