namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBA105000Entity : BaseEntity
    {
		#region Fields

        private string _BBXMBM;

        private string _BBXMMC;

        private string _CZWDBH;

        private int? _CZWDXH;

        private string _GXR;

        private string _GXSJ;

        private string _HC;

        /// <summary>
        /// SSJE, TJJE, TZJE and ZZJE are not tied together in code. If one has to follow from the
        /// others, the caller must set each one.
        /// </summary>
        private string _SSJE;

        private string _TJJE;

        private string _TZJE;

        private string _XM;

        private string _ZJ;

        private string _ZZJE;

        #endregion
        #region Properties
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                // Writing to _BBXMBM directly, instead of through this setter, would skip the
                // RaisePropertyChanged call below.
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
                // Any int value, including a negative one, or null is accepted without a check.
                _CZWDXH = value;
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
        public string SSJE
        {
            get { return _SSJE; }
            set
            {
                _SSJE = value;
                RaisePropertyChanged("SSJE");
            }
        }
        public string TJJE
        {
            get { return _TJJE; }
            set
            {
                _TJJE = value;
                RaisePropertyChanged("TJJE");
            }
        }
        public string TZJE
        {
            get { return _TZJE; }
            set
            {
                _TZJE = value;
                RaisePropertyChanged("TZJE");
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
                RaisePropertyChanged("ZJ");
            }
        }
        public string ZZJE
        {
            get { return _ZZJE; }
            set
            {
                _ZZJE = value;
                // The literal "ZZJE" must be kept matching the property name by hand, since
                // nothing ties the two together at compile time.
                RaisePropertyChanged("ZZJE");
            }
        }
        #endregion
    }
}
