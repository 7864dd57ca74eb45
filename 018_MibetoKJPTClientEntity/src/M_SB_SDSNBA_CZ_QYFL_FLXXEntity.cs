namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Division information row with separate asset and liability tax bases, both kept as strings.
    /// </summary>
    public class M_SB_SDSNBA_CZ_QYFL_FLXXEntity : BaseEntity
    {
        private string _ParentId;

        private int _ID;	//ID

        private string _TaxBasisLiability;	//计税基础负债

        private string _TaxBasisAsset;	//计税基础资产

        private string _TaxpayerId;	//纳税人识别号

        private string _CompanyName;	//企业名称

        #region Getter & Setter

        public string ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; RaisePropertyChanged("ParentId"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        /// <summary>
        /// Liability and asset bases are set independently; nothing here derives one from the other
        /// or checks they balance.
        /// </summary>
        public string TaxBasisLiability
        {
            get { return _TaxBasisLiability; }
            set { _TaxBasisLiability = value; RaisePropertyChanged("TaxBasisLiability"); }
        }
        public string TaxBasisAsset
        {
            get { return _TaxBasisAsset; }
            set { _TaxBasisAsset = value; RaisePropertyChanged("TaxBasisAsset"); }
        }
        public string TaxpayerId
        {
            get { return _TaxpayerId; }
            set { _TaxpayerId = value; RaisePropertyChanged("TaxpayerId"); }
        }
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; RaisePropertyChanged("CompanyName"); }
        }

        #endregion
    }
}
