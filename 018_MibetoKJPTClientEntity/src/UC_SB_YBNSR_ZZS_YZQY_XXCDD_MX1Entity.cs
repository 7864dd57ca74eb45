namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row with the same store-then-notify pattern as the other entities. It does not
    /// validate any values and does not compute any of them from one another.
    /// </summary>
    public class UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity : BaseEntity
    {
        private string _BBXMBM;
        private string _BBXMMC;
        /// <summary>
        /// Free text. Null and empty values are kept as given.
        /// </summary>
        private string _Remark;
        private string _CBSE;
        /// <summary>
        /// The amounts are strings. No numeric format is enforced here, and TaxPayableAmount is not
        /// derived from SalesAmount or any other field.
        /// </summary>
        private string _CostSalesAmount;
        private string _CZWDBH;
        /// <summary>
        /// A nullable integer. It is null until set and cannot hold a non-numeric value, unlike the
        /// string fields beside it.
        /// </summary>
        private int? _CZWDXH;
        private string _SYSL;
        private string _SalesAmount;
        private string _PreviouslyDeducted;
        private string _TaxPayableAmount;
        /// <summary>
        /// Quantity is stored as text, so fractional or empty input is not rejected by this class.
        /// </summary>
        private string _ProductQuantity;
        private string _ZJ;
        private string _TaxCollectionItem;

        public string BBXMBM
        {
            get
            {
                return this._BBXMBM;
            }
            set
            {
                this._BBXMBM = value;
                // Every setter raises a notification even when the value is unchanged. The name
                // literal must track the property name.
                base.RaisePropertyChanged("BBXMBM");
            }
        }

        public string BBXMMC
        {
            get
            {
                return this._BBXMMC;
            }
            set
            {
                this._BBXMMC = value;
                base.RaisePropertyChanged("BBXMMC");
            }
        }

        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this._Remark = value;
                base.RaisePropertyChanged("Remark");
            }
        }

        public string CBSE
        {
            get
            {
                return this._CBSE;
            }
            set
            {
                this._CBSE = value;
                base.RaisePropertyChanged("CBSE");
            }
        }

        public string CostSalesAmount
        {
            get
            {
                return this._CostSalesAmount;
            }
            set
            {
                this._CostSalesAmount = value;
                base.RaisePropertyChanged("CostSalesAmount");
            }
        }

        public string CZWDBH
        {
            get
            {
                return this._CZWDBH;
            }
            set
            {
                this._CZWDBH = value;
                base.RaisePropertyChanged("CZWDBH");
            }
        }

        public int? CZWDXH
        {
            get
            {
                return this._CZWDXH;
            }
            set
            {
                this._CZWDXH = value;
                base.RaisePropertyChanged("CZWDXH");
            }
        }

        public string SYSL
        {
            get
            {
                return this._SYSL;
            }
            set
            {
                this._SYSL = value;
                base.RaisePropertyChanged("SYSL");
            }
        }

        public string SalesAmount
        {
            get
            {
                return this._SalesAmount;
            }
            set
            {
                this._SalesAmount = value;
                base.RaisePropertyChanged("SalesAmount");
            }
        }

        public string PreviouslyDeducted
        {
            get
            {
                return this._PreviouslyDeducted;
            }
            set
            {
                this._PreviouslyDeducted = value;
                base.RaisePropertyChanged("PreviouslyDeducted");
            }
        }

        public string TaxPayableAmount
        {
            get
            {
                return this._TaxPayableAmount;
            }
            set
            {
                this._TaxPayableAmount = value;
                base.RaisePropertyChanged("TaxPayableAmount");
            }
        }

        public string ProductQuantity
        {
            get
            {
                return this._ProductQuantity;
            }
            set
            {
                this._ProductQuantity = value;
                base.RaisePropertyChanged("ProductQuantity");
            }
        }

        public string ZJ
        {
            get
            {
                return this._ZJ;
            }
            set
            {
                this._ZJ = value;
                base.RaisePropertyChanged("ZJ");
            }
        }

        public string TaxCollectionItem
        {
            get
            {
                return this._TaxCollectionItem;
            }
            set
            {
                this._TaxCollectionItem = value;
                base.RaisePropertyChanged("TaxCollectionItem");
            }
        }
    }
}
