namespace Mibeto.KJPT.ClientEntity
{
    /*
     *  雏形定标小规模纳税人增值税纳税申报表－TEST减免税明细表　
     */
    public class UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity : BaseEntity
    {
        #region Field

        /// <summary>
        /// The relief code and relief name are separate fields. Changing one does not change the
        /// other or raise notification for it.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _BQFSE;
        private string _BQSJDJSE;
        private string _BQYDJSE;
        private string _BY1;
        private string _CZWDBH;
        /// <summary>
        /// Null means no sequence number has been assigned.
        /// </summary>
        private int? _CZWDXH;
        private string _JSXZDM;
        private string _JSXZMC;
        /// <summary>
        /// The column number is text, so values are compared as strings.
        /// </summary>
        private string _LC;
        private string _QCYE;
        private string _QMYE;
        private string _ZJ;
        #endregion Field

        #region Property

        /// <summary>
        /// Every setter raises notification after the write, even when the value is unchanged.
        /// </summary>
        public string ReportItemCode
        {
            get
            {
                return _BBXMBM;
            }
            set
            {
                _BBXMBM = value;
                this.RaisePropertyChanged("ReportItemCode");
            }
        }
        public string ReportItemName
        {
            get
            {
                return _BBXMMC;
            }
            set
            {
                _BBXMMC = value;
                this.RaisePropertyChanged("ReportItemName");
            }
        }
        public string CurrentPeriodSales
        {
            get
            {
                return _BQFSE;
            }
            set
            {
                _BQFSE = value;
                this.RaisePropertyChanged("CurrentPeriodSales");
            }
        }
        /// <summary>
        /// The actual deduction and the deductible amount are stored independently. The actual
        /// value is not capped at the deductible one here.
        /// </summary>
        public string CurrentPeriodActualDeduction
        {
            get
            {
                return _BQSJDJSE;
            }
            set
            {
                _BQSJDJSE = value;
                this.RaisePropertyChanged("CurrentPeriodActualDeduction");
            }
        }
        public string CurrentPeriodDeductible
        {
            get
            {
                return _BQYDJSE;
            }
            set
            {
                _BQYDJSE = value;
                this.RaisePropertyChanged("CurrentPeriodDeductible");
            }
        }
        public string SecondaryRemark
        {
            get
            {
                return _BY1;
            }
            set
            {
                _BY1 = value;
                this.RaisePropertyChanged("SecondaryRemark");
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
        public string TaxReliefCode
        {
            get
            {
                return _JSXZDM;
            }
            set
            {
                _JSXZDM = value;
                this.RaisePropertyChanged("TaxReliefCode");
            }
        }
        public string TaxReliefName
        {
            get
            {
                return _JSXZMC;
            }
            set
            {
                _JSXZMC = value;
                this.RaisePropertyChanged("TaxReliefName");
            }
        }
        public string ColumnNumber
        {
            get
            {
                return _LC;
            }
            set
            {
                _LC = value;
                this.RaisePropertyChanged("ColumnNumber");
            }
        }
        public string OpeningBalance
        {
            get
            {
                return _QCYE;
            }
            set
            {
                _QCYE = value;
                this.RaisePropertyChanged("OpeningBalance");
            }
        }
        /// <summary>
        /// The closing balance is not derived from the opening balance and period amounts. It keeps
        /// whatever is assigned.
        /// </summary>
        public string ClosingBalance
        {
            get
            {
                return _QMYE;
            }
            set
            {
                _QMYE = value;
                this.RaisePropertyChanged("ClosingBalance");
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
        /// Creates a row with every field null.
        /// </summary>
        public UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity() { }

        #endregion 构造函数
    }
}
