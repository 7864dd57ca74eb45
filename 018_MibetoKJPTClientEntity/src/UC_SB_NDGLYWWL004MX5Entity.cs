/*
 * Holds values on a BaseEntity subclass with the same property set as UC_SB_NDGLYWWL004MX3Entity,
 * FJWGLFFMC included. All properties are strings apart from CZWDXH, a nullable int. Each setter
 * stores the value in its private field before calling RaisePropertyChanged with the property's
 * name, so a reader reached from that call sees the new value. Properties are independent and
 * unvalidated, and they may be set in any order.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL004MX5Entity: BaseEntity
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
            // Because the type is int?, a fresh instance reports null here, not 0.
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _DJFF;

        public string DJFF
        {
            get { return _DJFF; }
            set { _DJFF = value; RaisePropertyChanged("DJFF"); }
        }
        private string _FJWGLFFMC;

        public string FJWGLFFMC
        {
            get { return _FJWGLFFMC; }
            set { _FJWGLFFMC = value; RaisePropertyChanged("FJWGLFFMC"); }
        }
        private string _GJDQ;

        public string GJDQ
        {
            get { return _GJDQ; }
            // Null and empty string are kept apart; the setter stores whichever one it is given.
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
        private string _JYJE;

        public string JYJE
        {
            get { return _JYJE; }
            set { _JYJE = value; RaisePropertyChanged("JYJE"); }
        }
        private string _ZJ;

        /// <summary>
        /// ZJ is an ordinary stored value; nothing in this class computes it from JYJE or any other
        /// property.
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
