/*
 * Defines a BaseEntity subclass with exactly the properties of UC_SB_NDGLYWWL005Entity: the CRJ,
 * CRZ, SRJ and SRZ text fields, together with BBXMBM, BBXMMC, BBXMMC1, CZWDBH, CZWDXH, GXR, GXSJ,
 * HC, QZ and ZJ. All are strings except the nullable int CZWDXH. Each getter returns its private
 * field, and each setter assigns that field before calling RaisePropertyChanged with the
 * property's own name. No property derives from another and no input is validated, so any order of
 * assignment gives the same final state.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL005QZEntity: BaseEntity
    {
        private string _BBXMBM;

        public string BBXMBM
        {
            get { return _BBXMBM; }
            // The literal BBXMBM passed here must match the property name; renaming only the
            // property would leave the old name being reported.
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;

        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        /// <summary>
        /// Like all fields in this class, _BBXMMC1 has no initializer and starts as null.
        /// </summary>
        private string _BBXMMC1;

        /// <summary>
        /// A separate name column from BBXMMC, and it may be null independently.
        /// </summary>
        public string BBXMMC1
        {
            get { return _BBXMMC1; }
            set { _BBXMMC1 = value; RaisePropertyChanged("BBXMMC1"); }
        }
        private string _CRJNFGLJYJE;

        public string CRJNFGLJYJE
        {
            get { return _CRJNFGLJYJE; }
            set { _CRJNFGLJYJE = value; RaisePropertyChanged("CRJNFGLJYJE"); }
        }
        private string _CRJNGLJYJE;

        public string CRJNGLJYJE
        {
            get { return _CRJNGLJYJE; }
            set { _CRJNGLJYJE = value; RaisePropertyChanged("CRJNGLJYJE"); }
        }
        private string _CRJWFGLJYJE;

        public string CRJWFGLJYJE
        {
            get { return _CRJWFGLJYJE; }
            set { _CRJWFGLJYJE = value; RaisePropertyChanged("CRJWFGLJYJE"); }
        }
        private string _CRJWGLJYJE;

        public string CRJWGLJYJE
        {
            get { return _CRJWGLJYJE; }
            // The four CRJ values are independent text fields; none of them is read when another
            // is set.
            set { _CRJWGLJYJE = value; RaisePropertyChanged("CRJWGLJYJE"); }
        }
        private string _CRZJYJE;

        public string CRZJYJE
        {
            get { return _CRZJYJE; }
            // CRZJYJE is stored as assigned, and no code here sums the CRJ values into it. A
            // caller wanting the total of 10, 20, 30 and 40 must write 100 itself.
            set { _CRZJYJE = value; RaisePropertyChanged("CRZJYJE"); }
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
            // Assigning null clears CZWDXH. 0 is a separate, ordinary value, and no range check
            // applies.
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
        private string _QZ;

        public string QZ
        {
            get { return _QZ; }
            set { _QZ = value; RaisePropertyChanged("QZ"); }
        }
        private string _SRJNFGLJYJE;

        public string SRJNFGLJYJE
        {
            get { return _SRJNFGLJYJE; }
            set { _SRJNFGLJYJE = value; RaisePropertyChanged("SRJNFGLJYJE"); }
        }
        private string _SRJNGLJYJE;

        public string SRJNGLJYJE
        {
            get { return _SRJNGLJYJE; }
            set { _SRJNGLJYJE = value; RaisePropertyChanged("SRJNGLJYJE"); }
        }
        private string _SRJWFGLJYJE;

        public string SRJWFGLJYJE
        {
            get { return _SRJWFGLJYJE; }
            set { _SRJWFGLJYJE = value; RaisePropertyChanged("SRJWFGLJYJE"); }
        }
        private string _SRJWGLJYJE;

        public string SRJWGLJYJE
        {
            get { return _SRJWGLJYJE; }
            // SRJWGLJYJE shares no storage with CRJWGLJYJE despite the parallel naming; each keeps
            // its own field.
            set { _SRJWGLJYJE = value; RaisePropertyChanged("SRJWGLJYJE"); }
        }
        private string _SRZJYJE;

        public string SRZJYJE
        {
            get { return _SRZJYJE; }
            set { _SRZJYJE = value; RaisePropertyChanged("SRZJYJE"); }
        }
        private string _ZJ;

        public string ZJ
        {
            get { return _ZJ; }
            // Every assignment calls RaisePropertyChanged, even when ZJ already holds the value
            // being set.
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
