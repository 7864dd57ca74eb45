/*
 * Holds a flat set of values on a BaseEntity subclass whose columns differ from its sibling
 * entities: it has two JE fields and six XMMC fields, and no BZ, DJFF or GJDQ. All properties are
 * strings except the nullable int CZWDXH. Each setter writes its private field and then calls
 * RaisePropertyChanged with the property's own name; getters return the field unchanged. No
 * property depends on another, so there is no required order of assignment.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL004MX1Entity: BaseEntity
    {
        private string _BBXMBM;

        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;

        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        private string _CZWDBH;

        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private int? _CZWDXH;

        public int? CZWDXH
        {
            get { return _CZWDXH; }
            // A new instance reports null for CZWDXH because the field has no initializer; 0
            // appears only after it is assigned.
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _GXR;

        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private string _GXSJ;

        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _HC;

        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _JE1;

        /// <summary>
        /// JE1 and JE2 are separate text fields. Setting one neither reads nor changes the other,
        /// and no number format is enforced.
        /// </summary>
        public string JE1
        {
            get { return _JE1; }
            set { _JE1 = value; RaisePropertyChanged("JE1"); }
        }
        private string _JE2;

        public string JE2
        {
            get { return _JE2; }
            set { _JE2 = value; RaisePropertyChanged("JE2"); }
        }
        private string _XMMC1;

        public string XMMC1
        {
            get { return _XMMC1; }
            // The six XMMC properties are numbered siblings that behave identically. Each passes
            // its own name to RaisePropertyChanged, so XMMC1 through XMMC6 must each keep their
            // own matching literal.
            set { _XMMC1 = value; RaisePropertyChanged("XMMC1"); }
        }
        private string _XMMC2;

        public string XMMC2
        {
            get { return _XMMC2; }
            set { _XMMC2 = value; RaisePropertyChanged("XMMC2"); }
        }
        private string _XMMC3;

        public string XMMC3
        {
            get { return _XMMC3; }
            set { _XMMC3 = value; RaisePropertyChanged("XMMC3"); }
        }
        private string _XMMC4;

        public string XMMC4
        {
            get { return _XMMC4; }
            set { _XMMC4 = value; RaisePropertyChanged("XMMC4"); }
        }
        private string _XMMC5;

        public string XMMC5
        {
            get { return _XMMC5; }
            set { _XMMC5 = value; RaisePropertyChanged("XMMC5"); }
        }
        private string _XMMC6;

        public string XMMC6
        {
            get { return _XMMC6; }
            set { _XMMC6 = value; RaisePropertyChanged("XMMC6"); }
        }
        /// <summary>
        /// Stored, not computed from JE1 and JE2. Callers keep the subtotal in step.
        /// </summary>
        private string _ZJ;

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
