namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBA104000Entity : BaseEntity
    {
		#region Fields

        private string _BBXMBM;

        private string _BBXMMC;

        /// <summary>
        /// CWFY and CWFYJWZF are independent strings, as are the GLFY and XSFY pairs below. Setting
        /// one does not touch or recompute its partner.
        /// </summary>
        private string _CWFY;

        private string _CWFYJWZF;

        private string _CZWDBH;

        private int? _CZWDXH;

        private string _GLFY;

        private string _GLFYJWZF;

        private string _GXR;

        private string _GXSJ;

        private string _HC;

        private string _XM;

        private string _XSFY;

        private string _XSFYJWZF;

        private string _ZJ;

        #endregion
        #region Properties
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                // This call comes after the field is assigned, so code that reads BBXMBM from
                // inside the call already sees the new value.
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
        public string CWFY
        {
            get { return _CWFY; }
            // The setter does not compare with the old value, so assigning the same text twice
            // calls RaisePropertyChanged twice.
            set
            {
                _CWFY = value;
                RaisePropertyChanged("CWFY");
            }
        }
        public string CWFYJWZF
        {
            get { return _CWFYJWZF; }
            set
            {
                _CWFYJWZF = value;
                RaisePropertyChanged("CWFYJWZF");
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
                // A null assignment is stored as null and is not turned into 0, so callers must
                // handle both cases.
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        public string GLFY
        {
            get { return _GLFY; }
            set
            {
                _GLFY = value;
                RaisePropertyChanged("GLFY");
            }
        }
        public string GLFYJWZF
        {
            get { return _GLFYJWZF; }
            set
            {
                _GLFYJWZF = value;
                RaisePropertyChanged("GLFYJWZF");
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
            // GXSJ is kept as plain text, and no format is enforced when it is set.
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
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }
        public string XSFY
        {
            get { return _XSFY; }
            set
            {
                _XSFY = value;
                RaisePropertyChanged("XSFY");
            }
        }
        public string XSFYJWZF
        {
            get { return _XSFYJWZF; }
            set
            {
                _XSFYJWZF = value;
                RaisePropertyChanged("XSFYJWZF");
            }
        }
        /// <summary>
        /// ZJ comes last because members are ordered by name in both regions, not by any relation
        /// between their values. Keeping that order lets each field be matched to its property.
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion
    }
}
