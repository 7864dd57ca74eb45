namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBA105020Entity : BaseEntity
    {
		#region Fields

        private string _BBXMBM;

        private string _BBXMMC;

        private string _CZWDBH;

        private int? _CZWDXH;

        private string _GXR;

        private string _GXSJ;

        private string _HC;

        private string _HTJE;

        private string _NSTZJE;

        /// <summary>
        /// SSJEBN and SSJELJ are separate fields. The class keeps no relation between them and
        /// never derives one from the other.
        /// </summary>
        private string _SSJEBN;

        private string _SSJELJ;

        private string _XM;

        private string _ZJ;

        /// <summary>
        /// The same holds for ZZJEBN and ZZJELJ: each holds whatever text was last assigned, and
        /// null by default.
        /// </summary>
        private string _ZZJEBN;

        private string _ZZJELJ;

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
        public string HTJE
        {
            get { return _HTJE; }
            set
            {
                // HTJE takes any string as it is, with no numeric parsing, so "abc" is stored just
                // like "100.00".
                _HTJE = value;
                RaisePropertyChanged("HTJE");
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
        public string SSJEBN
        {
            get { return _SSJEBN; }
            set
            {
                _SSJEBN = value;
                // The literal must equal the property name exactly, including case. "SSJEBN" here
                // and "SSJELJ" below differ only in the suffix, which makes it easy to slip when
                // copying a setter.
                RaisePropertyChanged("SSJEBN");
            }
        }
        public string SSJELJ
        {
            get { return _SSJELJ; }
            set
            {
                _SSJELJ = value;
                RaisePropertyChanged("SSJELJ");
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
        public string ZZJEBN
        {
            get { return _ZZJEBN; }
            set
            {
                _ZZJEBN = value;
                RaisePropertyChanged("ZZJEBN");
            }
        }
        public string ZZJELJ
        {
            get { return _ZZJELJ; }
            set
            {
                _ZZJELJ = value;
                // As in every setter of the class, the call comes after the assignment, so
                // anything reading ZZJELJ inside the call gets the new text.
                RaisePropertyChanged("ZZJELJ");
            }
        }
        #endregion
    }
}
