namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Company information row for the merged party; all identity fields are strings set without
    /// checks.
    /// </summary>
    public class M_SB_SDSNBA_CZ_QYHB_QYXXEntity : BaseEntity
    {
        private string _ParentId;

        private string _MergedTaxpayerId;	//BHB纳税人识别号

        private string _MergedCompanyName;	//BHB企业名称

        private string _MergedTaxOffice;	//BHB税务机关

        private int _ID;	//ID

        #region Getter & Setter

        public string ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; RaisePropertyChanged("ParentId"); }
        }
        public string MergedTaxpayerId
        {
            get { return _MergedTaxpayerId; }
            set { _MergedTaxpayerId = value; RaisePropertyChanged("MergedTaxpayerId"); }
        }
        public string MergedCompanyName
        {
            get { return _MergedCompanyName; }
            set { _MergedCompanyName = value; RaisePropertyChanged("MergedCompanyName"); }
        }
        public string MergedTaxOffice
        {
            get { return _MergedTaxOffice; }
            set { _MergedTaxOffice = value; RaisePropertyChanged("MergedTaxOffice"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        #endregion
    }
}
