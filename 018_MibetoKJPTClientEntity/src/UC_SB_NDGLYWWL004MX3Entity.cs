/*
 * Holds values for a BaseEntity subclass with the same property set as UC_SB_NDGLYWWL003MX4Entity,
 * FJWGLFFMC included. Each property has a private field that starts as null, because this class
 * sets no initial value. Setters assign the field and then pass the property's name to
 * RaisePropertyChanged; getters just return the field. Properties are independent and nothing is
 * validated, so the order in which they are set does not matter.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL004MX3Entity: BaseEntity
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
            // Every assignment calls RaisePropertyChanged, even when BZ already holds the same
            // value.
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
            // Null and 0 stay distinct for CZWDXH, so code reading it must handle null as well as
            // any int.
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
            // GXSJ is stored as plain text. This class parses nothing and accepts any string,
            // including an empty one.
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
        /// Independent of JYJE. Nothing here keeps the two in step.
        /// </summary>
        private string _ZJ;

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
