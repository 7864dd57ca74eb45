namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Shareholder row on the divided side, with ratio and equity cost base as text.
    /// </summary>
    public class M_SB_SDSNBA_CZ_QYFL_GDXXEntity : BaseEntity
    {
        private string _ParentId;

        private string _DividedShareholderName;	//BFL股东名称

        private string _DividedTaxpayerId;	//BFL纳税人识别号

        private string _DividedTaxOffice;	//BFL税务机关

        private string _ShareholdingRatio;	//出资比例

        private string _EquityRemarks;

        private string _EquityOriginalCostBase;

        private int _ID;	//ID

        #region Getter & Setter

        public string ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; RaisePropertyChanged("ParentId"); }
        }
        public string DividedShareholderName
        {
            get { return _DividedShareholderName; }
            set { _DividedShareholderName = value; RaisePropertyChanged("DividedShareholderName"); }
        }
        public string DividedTaxpayerId
        {
            get { return _DividedTaxpayerId; }
            set { _DividedTaxpayerId = value; RaisePropertyChanged("DividedTaxpayerId"); }
        }
        public string DividedTaxOffice
        {
            get { return _DividedTaxOffice; }
            set { _DividedTaxOffice = value; RaisePropertyChanged("DividedTaxOffice"); }
        }
        /// <summary>
        /// Free-text ratio with no range check, so percentages and fractions are both accepted
        /// unchanged.
        /// </summary>
        public string ShareholdingRatio
        {
            get { return _ShareholdingRatio; }
            set { _ShareholdingRatio = value; RaisePropertyChanged("ShareholdingRatio"); }
        }
        public string EquityRemarks
        {
            get { return _EquityRemarks; }
            set { _EquityRemarks = value; RaisePropertyChanged("EquityRemarks"); }
        }
        /// <summary>
        /// Equity cost base is text; parse before using it in any total.
        /// </summary>
        public string EquityOriginalCostBase
        {
            get { return _EquityOriginalCostBase; }
            set { _EquityOriginalCostBase = value; RaisePropertyChanged("EquityOriginalCostBase"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        #endregion
    }
}
