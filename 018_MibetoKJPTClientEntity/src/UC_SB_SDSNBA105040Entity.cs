namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBA105040Entity : BaseEntity
    {
		#region Fields

        private string _BBXMBM;

        private string _BBXMMC;

        private string _CZWDBH;

        private int? _CZWDXH;

        /// <summary>
        /// Assigning CZXZJ leaves every other field untouched, and the class keeps no sums.
        /// </summary>
        private string _CZXZJ;

        private string _FYHZCJE;

        private string _GXR;

        private string _GXSJ;

        private string _HC;

        private string _JE;

        private string _JRBNSYDJE;

        private string _JYJE;

        /// <summary>
        /// QDND through QYIND are six separate strings listed in alphabetical order. Code that
        /// needs them in a different sequence must arrange that itself.
        /// </summary>
        private string _QDND;

        private string _QERND;

        private string _QSANND;

        private string _QSIND;

        private string _QWUND;

        private string _QYIND;

        private string _SJCZJE;

        private string _XM;

        private string _YJRBNYSSRJE;

        private string _ZCJE;

        private string _ZJ;

        #endregion
        #region Properties
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                // This call runs only after _BBXMBM holds the new value, so anything reading
                // BBXMBM inside the call sees it.
                RaisePropertyChanged("BBXMBM");
            }
        }
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                // A null here stays null; the setter does not convert it to 0 or any other value.
                RaisePropertyChanged("CZWDXH");
            }
        }
        public string CZXZJ
        {
            get { return _CZXZJ; }
            set
            {
                _CZXZJ = value;
                RaisePropertyChanged("CZXZJ");
            }
        }
        public string FYHZCJE
        {
            get { return _FYHZCJE; }
            set
            {
                _FYHZCJE = value;
                RaisePropertyChanged("FYHZCJE");
            }
        }
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                RaisePropertyChanged("GXR");
            }
        }
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                RaisePropertyChanged("GXSJ");
            }
        }
        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }
        public string JE
        {
            get { return _JE; }
            set
            {
                _JE = value;
                // JE accepts any text, so "", "1,000" and "abc" are all stored without complaint.
                // Parsing is left to whatever reads the value.
                RaisePropertyChanged("JE");
            }
        }
        public string JRBNSYDJE
        {
            get { return _JRBNSYDJE; }
            set
            {
                _JRBNSYDJE = value;
                RaisePropertyChanged("JRBNSYDJE");
            }
        }
        public string JYJE
        {
            get { return _JYJE; }
            set
            {
                _JYJE = value;
                RaisePropertyChanged("JYJE");
            }
        }
        public string QDND
        {
            get { return _QDND; }
            set
            {
                _QDND = value;
                RaisePropertyChanged("QDND");
            }
        }
        public string QERND
        {
            get { return _QERND; }
            set
            {
                _QERND = value;
                RaisePropertyChanged("QERND");
            }
        }
        public string QSANND
        {
            get { return _QSANND; }
            set
            {
                _QSANND = value;
                // The literals for QSANND and QSIND differ by only two letters. Each must match
                // its own property name exactly, because the compiler does not check them.
                RaisePropertyChanged("QSANND");
            }
        }
        public string QSIND
        {
            get { return _QSIND; }
            set
            {
                _QSIND = value;
                RaisePropertyChanged("QSIND");
            }
        }
        public string QWUND
        {
            get { return _QWUND; }
            set
            {
                _QWUND = value;
                RaisePropertyChanged("QWUND");
            }
        }
        public string QYIND
        {
            get { return _QYIND; }
            set
            {
                _QYIND = value;
                RaisePropertyChanged("QYIND");
            }
        }
        public string SJCZJE
        {
            get { return _SJCZJE; }
            set
            {
                _SJCZJE = value;
                // Assigning the current value again still raises the notification, because no
                // old-versus-new check is made.
                RaisePropertyChanged("SJCZJE");
            }
        }
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }
        public string YJRBNYSSRJE
        {
            get { return _YJRBNYSSRJE; }
            set
            {
                _YJRBNYSSRJE = value;
                // Setting YJRBNYSSRJE raises only its own name; JRBNSYDJE and the other properties
                // are not re-announced.
                RaisePropertyChanged("YJRBNYSSRJE");
            }
        }
        public string ZCJE
        {
            get { return _ZCJE; }
            set
            {
                _ZCJE = value;
                RaisePropertyChanged("ZCJE");
            }
        }
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                // Writing _ZJ directly from inside the class would change the value without any
                // RaisePropertyChanged call.
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion
    }
}
