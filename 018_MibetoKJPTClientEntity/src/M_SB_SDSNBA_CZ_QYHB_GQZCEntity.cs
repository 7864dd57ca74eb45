namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Equity payment row for a merger, one item per shareholder with its tax basis.
    /// </summary>
    public class M_SB_SDSNBA_CZ_QYHB_GQZCEntity : BaseEntity
    {
        private string _ParentId;

        private string _ShareholderName;	//股东名称

        private string _Remarks;

        private int _ID;	//ID

        private string _TaxBasis;	//计税基础

        private string _ProjectName;	//项目名称

        #region Getter & Setter

        public string ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; RaisePropertyChanged("ParentId"); }
        }
        public string ShareholderName
        {
            get { return _ShareholderName; }
            set { _ShareholderName = value; RaisePropertyChanged("ShareholderName"); }
        }
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; RaisePropertyChanged("Remarks"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        /// <summary>
        /// Text amount; empty or null values pass through unchanged.
        /// </summary>
        public string TaxBasis
        {
            get { return _TaxBasis; }
            set { _TaxBasis = value; RaisePropertyChanged("TaxBasis"); }
        }
        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; RaisePropertyChanged("ProjectName"); }
        }

        #endregion
    }
}
