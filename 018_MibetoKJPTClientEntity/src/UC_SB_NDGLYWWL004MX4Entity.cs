/*
 * Defines a BaseEntity subclass with the same properties as UC_SB_NDGLYWWL004MX2Entity, so
 * JWGLFFMC appears and FJWGLFFMC does not. All values are strings except the nullable int CZWDXH.
 * A setter writes its private field and then calls RaisePropertyChanged with its own property
 * name; a getter returns the field. No property reads another and nothing is validated, so values
 * are stored exactly as assigned, null included.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL004MX4Entity: BaseEntity
    {
        private string _BBXMBM;

        public string BBXMBM
        {
            get { return _BBXMBM; }
            // The name passed to RaisePropertyChanged is a literal, so renaming BBXMBM requires
            // editing this string as well.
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
            // Zero, negatives and null are all accepted; no range or order is enforced on CZWDXH.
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
            // No equality check comes before the call, so re-assigning the current HC still calls
            // RaisePropertyChanged.
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _JWGLFFMC;

        public string JWGLFFMC
        {
            get { return _JWGLFFMC; }
            set { _JWGLFFMC = value; RaisePropertyChanged("JWGLFFMC"); }
        }
        private string _JYJE;

        public string JYJE
        {
            get { return _JYJE; }
            set { _JYJE = value; RaisePropertyChanged("JYJE"); }
        }
        /// <summary>
        /// A stored subtotal, not derived from JYJE in this class.
        /// </summary>
        private string _ZJ;

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
