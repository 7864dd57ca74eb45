namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Company information row for a division, carrying a tax basis and a remark for each of
    /// assets, liabilities and net assets.
    /// </summary>
    public class M_SB_SDSNBA_CZ_QYFL_QYXXEntity : BaseEntity
    {
        private string _ParentId;

        private string _DivisionType;	//分立类型

        private string _RemarksLiability;

        private string _RemarksNetAssets;

        private string _RemarksAssets;

        private int _ID;	//ID

        private string _TaxBasisLiability;	//计税基础负债

        private string _TaxBasisNetAssets;	//计税基础净资产

        private string _TaxBasisAsset;

        private string _TaxpayerId;	//纳税人识别号

        private string _CompanyName;	//企业名称

        private string _TaxOffice;	//税务机关

        #region Getter & Setter

        public string ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; RaisePropertyChanged("ParentId"); }
        }
        /// <summary>
        /// Division type is a free string; no fixed list of allowed values is enforced here.
        /// </summary>
        public string DivisionType
        {
            get { return _DivisionType; }
            set { _DivisionType = value; RaisePropertyChanged("DivisionType"); }
        }
        /// <summary>
        /// Each remark pairs with the tax basis of the same name; renaming one side breaks that
        /// pairing for any view that binds both.
        /// </summary>
        public string RemarksLiability
        {
            get { return _RemarksLiability; }
            set { _RemarksLiability = value; RaisePropertyChanged("RemarksLiability"); }
        }
        public string RemarksNetAssets
        {
            get { return _RemarksNetAssets; }
            set { _RemarksNetAssets = value; RaisePropertyChanged("RemarksNetAssets"); }
        }
        public string RemarksAssets
        {
            get { return _RemarksAssets; }
            set { _RemarksAssets = value; RaisePropertyChanged("RemarksAssets"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        public string TaxBasisLiability
        {
            get { return _TaxBasisLiability; }
            set { _TaxBasisLiability = value; RaisePropertyChanged("TaxBasisLiability"); }
        }
        /// <summary>
        /// Net assets are stored on their own; nothing here recomputes them from TaxBasisAsset and
        /// TaxBasisLiability, so the three can disagree.
        /// </summary>
        public string TaxBasisNetAssets
        {
            get { return _TaxBasisNetAssets; }
            set { _TaxBasisNetAssets = value; RaisePropertyChanged("TaxBasisNetAssets"); }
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
        public string TaxOffice
        {
            get { return _TaxOffice; }
            set { _TaxOffice = value; RaisePropertyChanged("TaxOffice"); }
        }

        #endregion
    }
}
