namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBA105030Entity : BaseEntity
    {
		#region Fields

        private string _BBXMBM;

        private string _BBXMMC;

        /// <summary>
        /// The three CYSY- fields are plain text that starts as null. Nothing checks that they hold
        /// numbers.
        /// </summary>
        private string _CYSYNSTZJE;

        private string _CYSYSSJE;

        private string _CYSYZZJE;

        /// <summary>
        /// The seven CZSY- fields below are also independent strings. Assigning one leaves the
        /// other six unchanged and announces only its own name.
        /// </summary>
        private string _CZSYCZTZDJSJC;

        private string _CZSYCZTZDZMJZ;

        private string _CZSYKJQRDCZSDHSS;

        private string _CZSYKJQRDCZSR;

        private string _CZSYNSTZJE;

        private string _CZSYSSJSDCZSD;

        private string _CZSYSSJSDCZSR;

        private string _CZWDBH;

        private int? _CZWDXH;

        private string _GXR;

        private string _GXSJ;

        private string _HC;

        /// <summary>
        /// NSTZJE is separate from CYSYNSTZJE and CZSYNSTZJE. Setting either of the prefixed ones
        /// does not change or re-announce this one.
        /// </summary>
        private string _NSTZJE;

        private string _XM;

        private string _ZJ;

        #endregion
        #region Properties
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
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
        public string CYSYNSTZJE
        {
            get { return _CYSYNSTZJE; }
            set
            {
                _CYSYNSTZJE = value;
                // The change is raised after the store, so a listener reading CYSYNSTZJE during
                // this call sees the new value.
                RaisePropertyChanged("CYSYNSTZJE");
            }
        }
        public string CYSYSSJE
        {
            get { return _CYSYSSJE; }
            set
            {
                _CYSYSSJE = value;
                RaisePropertyChanged("CYSYSSJE");
            }
        }
        public string CYSYZZJE
        {
            get { return _CYSYZZJE; }
            set
            {
                _CYSYZZJE = value;
                RaisePropertyChanged("CYSYZZJE");
            }
        }
        public string CZSYCZTZDJSJC
        {
            get { return _CZSYCZTZDJSJC; }
            set
            {
                _CZSYCZTZDJSJC = value;
                // Long names make typos in these literals easy. The string must match the property
                // name character for character, and the compiler does not verify it.
                RaisePropertyChanged("CZSYCZTZDJSJC");
            }
        }
        public string CZSYCZTZDZMJZ
        {
            get { return _CZSYCZTZDZMJZ; }
            set
            {
                _CZSYCZTZDZMJZ = value;
                RaisePropertyChanged("CZSYCZTZDZMJZ");
            }
        }
        public string CZSYKJQRDCZSDHSS
        {
            get { return _CZSYKJQRDCZSDHSS; }
            set
            {
                _CZSYKJQRDCZSDHSS = value;
                // The change is raised even when the incoming text equals the current text,
                // because the setter does no comparison.
                RaisePropertyChanged("CZSYKJQRDCZSDHSS");
            }
        }
        public string CZSYKJQRDCZSR
        {
            get { return _CZSYKJQRDCZSR; }
            set
            {
                _CZSYKJQRDCZSR = value;
                RaisePropertyChanged("CZSYKJQRDCZSR");
            }
        }
        public string CZSYNSTZJE
        {
            get { return _CZSYNSTZJE; }
            set
            {
                _CZSYNSTZJE = value;
                RaisePropertyChanged("CZSYNSTZJE");
            }
        }
        public string CZSYSSJSDCZSD
        {
            get { return _CZSYSSJSDCZSD; }
            set
            {
                _CZSYSSJSDCZSD = value;
                RaisePropertyChanged("CZSYSSJSDCZSD");
            }
        }
        public string CZSYSSJSDCZSR
        {
            get { return _CZSYSSJSDCZSR; }
            set
            {
                _CZSYSSJSDCZSR = value;
                // CZSYSSJSDCZSR and CZSYSSJSDCZSD above differ only in their last letter. The
                // literal here must keep the R ending to name this property.
                RaisePropertyChanged("CZSYSSJSDCZSR");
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
                // Null is stored as null and 0 as 0; the setter does not map either one to the
                // other.
                RaisePropertyChanged("CZWDXH");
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
        public string NSTZJE
        {
            get { return _NSTZJE; }
            set
            {
                _NSTZJE = value;
                RaisePropertyChanged("NSTZJE");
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
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                // Members run in name order in both regions, so the CYSY and CZSY groups come
                // before the shared CZWDBH and CZWDXH rather than after them.
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion
    }
}
