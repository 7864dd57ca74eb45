namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row with BBXMBM, BBXMMC, CZWDBH and CZWDXH in common with the MX1 row. Beyond
    /// those, it holds its own amounts and voucher details.
    /// </summary>
    public class UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity : BaseEntity
    {
        private string _BBXMBM;
        private string _BBXMMC;
        private string _Remark;
        private string _CZWDBH;
        /// <summary>
        /// Null until set. It is the only non-string member.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// Amount and JXSE are independent strings. Neither is computed from the other here.
        /// </summary>
        private string _Amount;
        private string _JXSE;
        private string _VoucherType;
        /// <summary>
        /// The period is kept as text. Its date format is neither parsed nor checked by this class.
        /// </summary>
        private string _CertificationPeriod;
        private string _ZJ;

        public string BBXMBM
        {
            get
            {
                return this._BBXMBM;
            }
            set
            {
                this._BBXMBM = value;
                // The name literal must match the property name for bound screens to refresh.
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

        public string Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                this._Amount = value;
                base.RaisePropertyChanged("Amount");
            }
        }

        public string JXSE
        {
            get
            {
                return this._JXSE;
            }
            set
            {
                this._JXSE = value;
                base.RaisePropertyChanged("JXSE");
            }
        }

        public string VoucherType
        {
            get
            {
                return this._VoucherType;
            }
            set
            {
                this._VoucherType = value;
                base.RaisePropertyChanged("VoucherType");
            }
        }

        public string CertificationPeriod
        {
            get
            {
                return this._CertificationPeriod;
            }
            set
            {
                this._CertificationPeriod = value;
                base.RaisePropertyChanged("CertificationPeriod");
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
    }
}
