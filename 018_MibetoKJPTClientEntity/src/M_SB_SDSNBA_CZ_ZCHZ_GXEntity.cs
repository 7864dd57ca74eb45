namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Equity relation row for an asset exchange, with a ratio and date range for both the
    /// exchanged and the incoming side.
    /// </summary>
    public class M_SB_SDSNBA_CZ_ZCHZ_GXEntity : BaseEntity
    {
        private string _ParentId;

        private string _ChangeRelation;

        private string _ShareholderName;	//股东名称

        private string _ExchangeShareRatio;

        private string _ExchangeStartDate;

        private string _ExchangeEndDate;

        private string _IncomingShareRatio;

        private string _IncomingStartDate;

        private string _IncomingEndDate;

        private int _ID;	//ID

        private string _ItemName;

        #region Getter & Setter

        public string ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; RaisePropertyChanged("ParentId"); }
        }
        /// <summary>
        /// Free-text relation; no set of allowed values is enforced here.
        /// </summary>
        public string ChangeRelation
        {
            get { return _ChangeRelation; }
            set { _ChangeRelation = value; RaisePropertyChanged("ChangeRelation"); }
        }
        public string ShareholderName
        {
            get { return _ShareholderName; }
            set { _ShareholderName = value; RaisePropertyChanged("ShareholderName"); }
        }
        /// <summary>
        /// Ratios are text with no range check; the two sides are not compared with each other
        /// here.
        /// </summary>
        public string ExchangeShareRatio
        {
            get { return _ExchangeShareRatio; }
            set { _ExchangeShareRatio = value; RaisePropertyChanged("ExchangeShareRatio"); }
        }
        /// <summary>
        /// Dates are kept as strings, so format is not enforced and a start date after the end date
        /// is accepted.
        /// </summary>
        public string ExchangeStartDate
        {
            get { return _ExchangeStartDate; }
            set { _ExchangeStartDate = value; RaisePropertyChanged("ExchangeStartDate"); }
        }
        public string ExchangeEndDate
        {
            get { return _ExchangeEndDate; }
            set { _ExchangeEndDate = value; RaisePropertyChanged("ExchangeEndDate"); }
        }
        public string IncomingShareRatio
        {
            get { return _IncomingShareRatio; }
            set { _IncomingShareRatio = value; RaisePropertyChanged("IncomingShareRatio"); }
        }
        /// <summary>
        /// Incoming dates follow the same rules: no parsing, no ordering check against
        /// IncomingEndDate.
        /// </summary>
        public string IncomingStartDate
        {
            get { return _IncomingStartDate; }
            set { _IncomingStartDate = value; RaisePropertyChanged("IncomingStartDate"); }
        }
        public string IncomingEndDate
        {
            get { return _IncomingEndDate; }
            set { _IncomingEndDate = value; RaisePropertyChanged("IncomingEndDate"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; RaisePropertyChanged("ItemName"); }
        }

        #endregion
    }
}
