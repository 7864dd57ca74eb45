namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBA105050Entity : BaseEntity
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
        /// The value is stored as given: null, empty or non-numeric text all pass through
        /// unchanged.
        /// </summary>
        private string _LJJZYHNDKCE;

        private string _NSTZJE;

        /// <summary>
        /// SSGDKCL is also a string, so its value is not range-checked: "150" is accepted just like
        /// "0.5".
        /// </summary>
        private string _SSGDKCL;

        private string _SSJE;

        private string _XM;

        private string _YQNDLJJZKCE;

        private string _ZJ;

        private string _ZZJE;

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
        public string LJJZYHNDKCE
        {
            get { return _LJJZYHNDKCE; }
            set
            {
                _LJJZYHNDKCE = value;
                // The literal must match the property name exactly, which is easy to get wrong
                // with names this long. Nothing verifies it at compile time.
                RaisePropertyChanged("LJJZYHNDKCE");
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
        public string SSGDKCL
        {
            get { return _SSGDKCL; }
            set
            {
                _SSGDKCL = value;
                RaisePropertyChanged("SSGDKCL");
            }
        }
        public string SSJE
        {
            get { return _SSJE; }
            set
            {
                // Changing SSJE does not touch ZZJE or NSTZJE. If those need to agree, the caller
                // must set each one.
                _SSJE = value;
                RaisePropertyChanged("SSJE");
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
        public string YQNDLJJZKCE
        {
            get { return _YQNDLJJZKCE; }
            set
            {
                _YQNDLJJZKCE = value;
                // As in each setter here, the assignment happens first, so anything reading
                // YQNDLJJZKCE during the call already sees the new text.
                RaisePropertyChanged("YQNDLJJZKCE");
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
                // Setting ZZJE to its current value still calls RaisePropertyChanged, because no
                // comparison is made.
                RaisePropertyChanged("ZZJE");
            }
        }
        #endregion
    }
}
