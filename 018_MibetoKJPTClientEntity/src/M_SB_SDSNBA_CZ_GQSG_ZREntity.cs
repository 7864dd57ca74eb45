namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Transferor row for the equity acquisition, holding the ratio and tax office details as plain
    /// strings.
    /// </summary>
    public class M_SB_SDSNBA_CZ_GQSG_ZREntity : BaseEntity
    {
        private string _ParentId;

        private string _Ratio;	//比例

        private int _ID;	//ID

        private string _TaxpayerName;	//纳税人名称

        private string _TaxpayerId;	//纳税人识别号

        private string _TaxCollectionUnit;

        private string _SupervisingTaxOffice;	//主管税务机关

        #region Getter & Setter

        public string ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; RaisePropertyChanged("ParentId"); }
        }
        /// <summary>
        /// Ratio is free text, so nothing here keeps it in a range or requires the ratios of
        /// several rows to add up.
        /// </summary>
        public string Ratio
        {
            get { return _Ratio; }
            set { _Ratio = value; RaisePropertyChanged("Ratio"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        public string TaxpayerName
        {
            get { return _TaxpayerName; }
            set { _TaxpayerName = value; RaisePropertyChanged("TaxpayerName"); }
        }
        public string TaxpayerId
        {
            get { return _TaxpayerId; }
            set { _TaxpayerId = value; RaisePropertyChanged("TaxpayerId"); }
        }
        /// <summary>
        /// Raises its own notice only; changing this does not notify SupervisingTaxOffice or any
        /// other field.
        /// </summary>
        public string TaxCollectionUnit
        {
            get { return _TaxCollectionUnit; }
            set { _TaxCollectionUnit = value; RaisePropertyChanged("TaxCollectionUnit"); }
        }
        public string SupervisingTaxOffice
        {
            get { return _SupervisingTaxOffice; }
            set { _SupervisingTaxOffice = value; RaisePropertyChanged("SupervisingTaxOffice"); }
        }

        #endregion
    }
}
