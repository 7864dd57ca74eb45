namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Shareholder row on the merged side, with ratio and tax office held as strings.
    /// </summary>
    public class M_SB_SDSNBA_CZ_QYHB_GDXXEntity : BaseEntity
    {
        private string _ParentId;

        private string _MergedShareholderName;	//BHB企业股东名称

        private string _MergedTaxOffice;	//BHB税务机关

        private string _ShareholdingRatio;	//出资比例

        private int _ID;	//ID

        private string _TaxpayerId;	//纳税人识别号

        #region Getter & Setter

        public string ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; RaisePropertyChanged("ParentId"); }
        }
        public string MergedShareholderName
        {
            get { return _MergedShareholderName; }
            set { _MergedShareholderName = value; RaisePropertyChanged("MergedShareholderName"); }
        }
        public string MergedTaxOffice
        {
            get { return _MergedTaxOffice; }
            set { _MergedTaxOffice = value; RaisePropertyChanged("MergedTaxOffice"); }
        }
        /// <summary>
        /// Ratio is free text and is not checked against a range or against other rows.
        /// </summary>
        public string ShareholdingRatio
        {
            get { return _ShareholdingRatio; }
            set { _ShareholdingRatio = value; RaisePropertyChanged("ShareholdingRatio"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        public string TaxpayerId
        {
            get { return _TaxpayerId; }
            set { _TaxpayerId = value; RaisePropertyChanged("TaxpayerId"); }
        }

        #endregion
    }
}
