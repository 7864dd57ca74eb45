namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBA105010Entity : BaseEntity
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
        /// This is free text like the other string fields. An empty string and null are both stored
        /// as given and stay distinct.
        /// </summary>
        private string _NSTZJE;

        private string _SSJE;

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
        public string NSTZJE
        {
            get { return _NSTZJE; }
            set
            {
                // The field is updated before the notification, so anything observing NSTZJE
                // during the call sees the new value, not the old one.
                _NSTZJE = value;
                RaisePropertyChanged("NSTZJE");
            }
        }
        public string SSJE
        {
            get { return _SSJE; }
            set
            {
                // Setting SSJE raises only "SSJE". NSTZJE and the other properties stay as they
                // were.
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
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                // Assigning an identical value again still calls RaisePropertyChanged, because the
                // setter never compares the old and new values.
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion
    }
}
