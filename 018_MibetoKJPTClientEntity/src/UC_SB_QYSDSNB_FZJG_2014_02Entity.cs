namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;

    /// <summary>
    /// Branch row of the FZJG 02 table. Its fields extend QYSDSNB_FZJG_2014_02Entity with the
    /// report-position fields ReportItemCode, ReportItemName, CellCode and CellSerial.
    /// </summary>
    public class UC_SB_QYSDSNB_FZJG_2014_02Entity : BaseEntity
    {
        #region 字段 私有变量
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is nullable. Sorting or matching on it needs an explicit rule for null.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// FPBL is a string, so nothing here enforces a 0 to 1 range or a percent format.
        /// Parse it before any arithmetic.
        /// </summary>
        private string _FPBL;
        /// <summary>
        /// FPSDSE is not derived from FPBL in this class. Setting one leaves the
        /// other unchanged and raises no notification for it.
        /// </summary>
        private string _FPSDSE;
        private string _FZJGMC;
        private string _FZJGNSRSBH;
        /// <summary>
        /// YYSR and ZCZE are unparsed text. Empty or non-numeric values are
        /// accepted.
        /// </summary>
        private string _YYSR;
        private string _ZCZE;
        /// <summary>
        /// ZGXQ is free text, with no date or period parsing here.
        /// </summary>
        private string _ZGXQ;
        private string _ZJ;
        private string _XXDFJMFD;
        private string _XXDFJMJE;
        #endregion

        #region 模型
        public string BBXMBM
        {
            get
            {
                return _BBXMBM;
            }
            set
            {
                _BBXMBM = value;
                base.RaisePropertyChanged("BBXMBM");
            }
        }

        public string BBXMMC
        {
            get
            {
                return _BBXMMC;
            }
            set
            {
                _BBXMMC = value;
                base.RaisePropertyChanged("BBXMMC");
            }
        }

        public string CZWDBH
        {
            get
            {
                return _CZWDBH;
            }
            set
            {
                _CZWDBH = value;
                base.RaisePropertyChanged("CZWDBH");
            }
        }

        public int? CZWDXH
        {
            get
            {
                return _CZWDXH;
            }
            set
            {
                _CZWDXH = value;
                base.RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// The stored ratio may be written either as "0.25" or as "25". Consumers must agree on one
        /// form, because this class does not convert it.
        /// </summary>
        public string FPBL
        {
            get
            {
                return _FPBL;
            }
            set
            {
                _FPBL = value;
                // The literal must equal the property name, or the bound cell stays stale.
                base.RaisePropertyChanged("FPBL");
            }
        }

        public string FPSDSE
        {
            get
            {
                return _FPSDSE;
            }
            set
            {
                _FPSDSE = value;
                base.RaisePropertyChanged("FPSDSE");
            }
        }

        public string FZJGMC
        {
            get
            {
                return _FZJGMC;
            }
            set
            {
                _FZJGMC = value;
                base.RaisePropertyChanged("FZJGMC");
            }
        }

        public string FZJGNSRSBH
        {
            get
            {
                return _FZJGNSRSBH;
            }
            set
            {
                _FZJGNSRSBH = value;
                base.RaisePropertyChanged("FZJGNSRSBH");
            }
        }

        public string YYSR
        {
            get
            {
                return _YYSR;
            }
            set
            {
                _YYSR = value;
                base.RaisePropertyChanged("YYSR");
            }
        }

        public string ZCZE
        {
            get
            {
                return _ZCZE;
            }
            set
            {
                _ZCZE = value;
                base.RaisePropertyChanged("ZCZE");
            }
        }

        public string ZGXQ
        {
            get
            {
                return _ZGXQ;
            }
            set
            {
                _ZGXQ = value;
                base.RaisePropertyChanged("ZGXQ");
            }
        }

        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                _ZJ = value;
                base.RaisePropertyChanged("ZJ");
            }
        }

        public string XXDFJMFD
        {
            get
            {
                return _XXDFJMFD;
            }
            set
            {
                _XXDFJMFD = value;
                base.RaisePropertyChanged("XXDFJMFD");
            }
        }

        /// <summary>
        /// XXDFJMJE is stored independently of XXDFJMFD. Neither is checked against
        /// the other.
        /// </summary>
        public string XXDFJMJE
        {
            get
            {
                return _XXDFJMJE;
            }
            set
            {
                _XXDFJMJE = value;
                base.RaisePropertyChanged("XXDFJMJE");
            }
        }
        #endregion
    }
}
