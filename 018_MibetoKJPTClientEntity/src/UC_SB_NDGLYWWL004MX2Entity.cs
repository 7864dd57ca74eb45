/*
 * Defines a BaseEntity subclass with the same properties as UC_SB_NDGLYWWL003MX5Entity, using
 * JWGLFFMC rather than FJWGLFFMC. Values are strings except CZWDXH, which is a nullable int. Every
 * setter follows one order: store the value in the backing field, then call RaisePropertyChanged
 * with the property's name. Getters do no work beyond returning the field, and no property is
 * derived from another.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL004MX2Entity: BaseEntity
    {
        private string _BBXMBM;

        public string BBXMBM
        {
            get { return _BBXMBM; }
            // Writing the field before the RaisePropertyChanged call means any code triggered by
            // that call reads the new BBXMBM, not the old one.
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;

        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        private string _BZ;

        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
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
            // There is no range check; any int or null is accepted and stored as is.
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _DJFF;

        public string DJFF
        {
            get { return _DJFF; }
            set { _DJFF = value; RaisePropertyChanged("DJFF"); }
        }
        private string _GJDQ;

        public string GJDQ
        {
            get { return _GJDQ; }
            set { _GJDQ = value; RaisePropertyChanged("GJDQ"); }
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
        private string _JWGLFFMC;

        public string JWGLFFMC
        {
            get { return _JWGLFFMC; }
            // The name literal here is JWGLFFMC. It must match the property name exactly, or the
            // reported name will differ from the real one.
            set { _JWGLFFMC = value; RaisePropertyChanged("JWGLFFMC"); }
        }
        private string _JYJE;

        public string JYJE
        {
            get { return _JYJE; }
            set { _JYJE = value; RaisePropertyChanged("JYJE"); }
        }
        /// <summary>
        /// Not recalculated here. Whoever sets JYJE must also maintain it.
        /// </summary>
        private string _ZJ;

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
