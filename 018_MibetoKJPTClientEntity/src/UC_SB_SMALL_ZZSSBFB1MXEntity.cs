namespace Mibeto.KJPT.ClientEntity
{
    /*
     *  小规模企业营改增纳税申请表附列资料(一) 附表1明细表
     */
    public class UC_SB_SMALL_ZZSSBFB1MXEntity : BaseEntity
    {
        #region Field

        /// <summary>
        /// Amounts on this sheet are kept as text, exactly as entered or loaded. Nothing here
        /// parses them, checks their range or rounds them, so any sum or check has to convert them
        /// first.
        /// </summary>
        private string _BHSXSE;
        private string _BQKCE;
        private string _BY;
        private string _CZWDBH;
        /// <summary>
        /// Nullable, so a row that has no sequence number yet holds null rather than 0.
        /// </summary>
        private int? _CZWDXH;
        private string _HSXSE;
        private string _QBHSSR;
        private string _XM;

        private string _ZJ;

        #endregion Field

        #region Property

        /// <summary>
        /// Every setter stores the value and then raises change notification, even when the new
        /// value equals the old one. Bindings refresh on each assignment.
        /// </summary>
        public string TaxExcludedSales
        {
            get
            {
                return _BHSXSE;
            }
            set
            {
                _BHSXSE = value;
                // The string passed here must match the property name exactly. A different
                // spelling means bound controls never see the change.
                this.RaisePropertyChanged("TaxExcludedSales");
            }
        }
        public string CurrentPeriodDeduction
        {
            get
            {
                return _BQKCE;
            }
            set
            {
                _BQKCE = value;
                this.RaisePropertyChanged("CurrentPeriodDeduction");
            }
        }
        public string Remark
        {
            get
            {
                return _BY;
            }
            set
            {
                _BY = value;
                this.RaisePropertyChanged("Remark");
            }
        }
        public string OperationSiteCode
        {
            get
            {
                return _CZWDBH;
            }
            set
            {
                _CZWDBH = value;
                this.RaisePropertyChanged("OperationSiteCode");
            }
        }
        public int? OperationSiteSeq
        {
            get
            {
                return _CZWDXH;
            }
            set
            {
                _CZWDXH = value;
                this.RaisePropertyChanged("OperationSiteSeq");
            }
        }
        public string TaxIncludedSales
        {
            get
            {
                return _HSXSE;
            }
            set
            {
                _HSXSE = value;
                this.RaisePropertyChanged("TaxIncludedSales");
            }
        }
        public string TotalTaxIncludedIncome
        {
            get
            {
                return _QBHSSR;
            }
            set
            {
                _QBHSSR = value;
                this.RaisePropertyChanged("TotalTaxIncludedIncome");
            }
        }
        public string ItemName
        {
            get
            {
                return _XM;
            }
            set
            {
                _XM = value;
                this.RaisePropertyChanged("ItemName");
            }
        }
        public string TaxCategory
        {
            get
            {
                return _ZJ;
            }
            set
            {
                _ZJ = value;
                this.RaisePropertyChanged("TaxCategory");
            }
        }
        #endregion Property

        #region 构造函数

        /// <summary>
        /// The parameterless constructor leaves every field null. It also lets binding and
        /// deserialisation code create empty rows.
        /// </summary>
        public UC_SB_SMALL_ZZSSBFB1MXEntity() { }

        #endregion 构造函数
    }
}
