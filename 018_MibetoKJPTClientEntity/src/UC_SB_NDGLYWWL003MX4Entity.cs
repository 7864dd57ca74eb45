/*
 * Carries a flat set of named values on a BaseEntity subclass; every property is a string except
 * CZWDXH, which is a nullable int. Each property has its own private field. The getter returns
 * that field, and the setter writes it and then calls RaisePropertyChanged with the property's
 * name as a literal. No property reads or writes another, so values may be set in any order.
 * Nothing is validated, trimmed or parsed, and null is stored as given.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL003MX4Entity: BaseEntity
    {
        private string _BBXMBM;

        public string BBXMBM
        {
            get { return _BBXMBM; }
            // The field is written before RaisePropertyChanged runs, so anything reached from that
            // call that reads BBXMBM already sees the new value.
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

        /// <summary>
        /// Null and 0 are different states here. A fresh instance reports null, and only an
        /// explicit assignment of 0 yields 0; no range check applies.
        /// </summary>
        public int? CZWDXH
        {
            get { return _CZWDXH; }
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
            // The literal passed to RaisePropertyChanged must match the property name exactly;
            // renaming FJWGLFFMC without editing the string would report the old name.
            set { _FJWGLFFMC = value; RaisePropertyChanged("FJWGLFFMC"); }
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
        private string _JYJE;

        public string JYJE
        {
            get { return _JYJE; }
            set { _JYJE = value; RaisePropertyChanged("JYJE"); }
        }
        /// <summary>
        /// ZJ is an ordinary stored field. Nothing here recomputes it when JYJE
        /// changes, so callers must keep the two consistent.
        /// </summary>
        private string _ZJ;

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
