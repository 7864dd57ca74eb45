/*
 * Holds one record as properties whose setters store the value in a private field and then pass
 * the property's name to the inherited RaisePropertyChanged. Records of this type are gathered in
 * listUC_SB_NDGLYWWL001 of UC_SaveYearConnectionTaxReportEntity. There is no validation or
 * equality check, so each assignment makes the call even when the value is unchanged.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL001Entity:BaseEntity
    {
        /// <summary>
        /// BBXMBM, CZWDBH, CZWDXH, GXR, GXSJ and ZJ appear with the same types on each
        /// UC_SB_NDGLYWWL entity shown here, so shared handling can rely on them. The other members
        /// belong only to some of the record shapes.
        /// </summary>
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }
        private string _BBXMMC;
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        /// <summary>
        /// CZWDXH is the only non-string member. It is nullable, so an unset record reports null,
        /// not 0.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        private string _DZ;
        public string DZ
        {
            get { return _DZ; }
            set
            {
                _DZ = value;
                RaisePropertyChanged("DZ");
            }
        }
        private string _FDDBR;
        public string FDDBR
        {
            get { return _FDDBR; }
            set
            {
                _FDDBR = value;
                RaisePropertyChanged("FDDBR");
            }
        }
        private string _GJDQ;
        public string GJDQ
        {
            get { return _GJDQ; }
            set
            {
                _GJDQ = value;
                RaisePropertyChanged("GJDQ");
            }
        }
        private string _GLFMC;
        public string GLFMC
        {
            get { return _GLFMC; }
            set
            {
                _GLFMC = value;
                RaisePropertyChanged("GLFMC");
            }
        }
        private string _GLGXLX;
        public string GLGXLX
        {
            get { return _GLGXLX; }
            set
            {
                _GLGXLX = value;
                RaisePropertyChanged("GLGXLX");
            }
        }
        private string _GXR;
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                RaisePropertyChanged("GXR");
            }
        }
        /// <summary>
        /// GXSJ is stored as text with no format check, so any string, including an empty one, is
        /// accepted.
        /// </summary>
        private string _GXSJ;
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                RaisePropertyChanged("GXSJ");
            }
        }
        private string _HC;
        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }
        private string _NSRSBH;
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set
            {
                _NSRSBH = value;
                // The compiler does not tie this name literal to the property. A rename must
                // update it too, or the call will carry the old name.
                RaisePropertyChanged("NSRSBH");
            }
        }
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
