namespace Mibeto.KJPT.ClientEntity
{
    /*
     *  雏形定标小规模纳税人增值税纳税申报表－TEST主表　UC_SB_SMALL_ZZSSBFBTEST
     */
    public class UC_SB_SMALL_ZZSSBTESTZBEntity : BaseEntity
    {
        #region Field

        /// <summary>
        /// Period and year-to-date amounts are separate strings. The year figure is not accumulated
        /// from the period figure here.
        /// </summary>
        private string _BNBDCHWXZC;
        private string _BNHWJLW;
        private string _BQBDCHWXZC;
        private string _BQHWJLW;
        private string _BY;
        private string _CZWDBH;
        /// <summary>
        /// Null until a sequence is assigned.
        /// </summary>
        private int? _CZWDXH;
        private string _LC;
        private string _XM1;
        private string _XM2;
        private string _ZJ;
        #endregion Field

        #region Property

        /// <summary>
        /// Each setter notifies under the property name after storing the value.
        /// </summary>
        public string CurrentYearRealEstate
        {
            get
            {
                return _BNBDCHWXZC;
            }
            set
            {
                _BNBDCHWXZC = value;
                this.RaisePropertyChanged("CurrentYearRealEstate");
            }
        }
        public string CurrentYearGoodsAndServices
        {
            get
            {
                return _BNHWJLW;
            }
            set
            {
                _BNHWJLW = value;
                this.RaisePropertyChanged("CurrentYearGoodsAndServices");
            }
        }
        public string CurrentPeriodRealEstate
        {
            get
            {
                return _BQBDCHWXZC;
            }
            set
            {
                _BQBDCHWXZC = value;
                this.RaisePropertyChanged("CurrentPeriodRealEstate");
            }
        }
        /// <summary>
        /// Setting a period amount does not update or notify the matching year amount.
        /// </summary>
        public string CurrentPeriodGoodsAndServices
        {
            get
            {
                return _BQHWJLW;
            }
            set
            {
                _BQHWJLW = value;
                this.RaisePropertyChanged("CurrentPeriodGoodsAndServices");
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
        public string ItemName1
        {
            get
            {
                return _XM1;
            }
            set
            {
                _XM1 = value;
                this.RaisePropertyChanged("ItemName1");
            }
        }
        public string ItemName2
        {
            get
            {
                return _XM2;
            }
            set
            {
                _XM2 = value;
                this.RaisePropertyChanged("ItemName2");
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
        /// Every field starts null.
        /// </summary>
        public UC_SB_SMALL_ZZSSBTESTZBEntity() { }

        #endregion 构造函数
    }
}
