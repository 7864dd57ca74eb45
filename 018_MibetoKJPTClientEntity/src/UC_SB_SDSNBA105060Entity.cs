namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBA105060Entity : BaseEntity
    {
		#region Fields

        private string _BBXMBM;

        private string _BBXMMC;

        private string _CZWDBH;

        /// <summary>
        /// Null means the value is unset and stays distinct from 0. Any int is accepted.
        /// </summary>
        private int? _CZWDXH;

        private string _GXR;

        private string _GXSJ;

        private string _HC;

        private string _JE;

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
                // Writing to _BBXMMC directly would skip this call.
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
                // GXSJ is plain text, and no format is enforced when it is set.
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
                // JE is free text. Nothing parses it or relates it to the other members.
                RaisePropertyChanged("JE");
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
                // The literal must be kept matching the property name by hand.
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion
    }
}
