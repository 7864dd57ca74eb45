/*
 * Defines a BaseEntity subclass with the same properties as UC_SB_NDGLYWWL003MX4Entity, FJWGLFFMC
 * included. Every value is text except CZWDXH, a nullable int. A property's getter returns its
 * private field. Its setter assigns that field first and then calls RaisePropertyChanged with the
 * property's name, so code reached from that call reads the new value. No member computes or
 * validates anything, and none depends on another being set first.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL003MX6Entity: BaseEntity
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
            // Like every setter here, this one calls RaisePropertyChanged on each assignment, with
            // no check whether CZWDBH actually changed.
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private int? _CZWDXH;

        public int? CZWDXH
        {
            get { return _CZWDXH; }
            // Because the type is int?, clearing the value means assigning null; assigning 0
            // stores 0, not an empty state.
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
            // The string passed to RaisePropertyChanged is typed by hand and must stay equal to
            // the property name GJDQ.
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
        /// Independent stored value. Changing JYJE does not update it.
        /// </summary>
        private string _ZJ;

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
