/*
 * Defines a BaseEntity subclass whose values come in two parallel groups, the CRJ and CRZ fields
 * and the SRJ and SRZ fields, alongside BBXMBM, BBXMMC, BBXMMC1, CZWDBH, CZWDXH, GXR, GXSJ, HC, QZ
 * and ZJ. Every property is a string except CZWDXH, a nullable int. Each setter writes its private
 * field and then calls RaisePropertyChanged with the property's name; each getter returns the
 * field. No property is computed from another and nothing is parsed or checked, so values may be
 * assigned in any order.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL005Entity: BaseEntity
    {
        private string _BBXMBM;

        public string BBXMBM
        {
            get { return _BBXMBM; }
            // Storing the field first means anything reached through RaisePropertyChanged reads
            // the new BBXMBM.
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;

        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        /// <summary>
        /// A second name column, distinct from BBXMMC. Either may be null.
        /// </summary>
        private string _BBXMMC1;

        public string BBXMMC1
        {
            get { return _BBXMMC1; }
            set { _BBXMMC1 = value; RaisePropertyChanged("BBXMMC1"); }
        }
        private string _CRJNFGLJYJE;

        public string CRJNFGLJYJE
        {
            get { return _CRJNFGLJYJE; }
            // The four CRJ properties differ only by name. Each setter passes its own name, so a
            // mistyped literal in one would report the wrong name for that property alone.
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
            set { _CRJWGLJYJE = value; RaisePropertyChanged("CRJWGLJYJE"); }
        }
        /// <summary>
        /// CRZJYJE is stored, not derived. If it is meant to equal the four outgoing parts,
        /// the code that fills the row must set it. For example, 10 + 20 + 30 + 40 would need 100
        /// written here.
        /// </summary>
        private string _CRZJYJE;

        public string CRZJYJE
        {
            get { return _CRZJYJE; }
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
            // Null and 0 are distinct here; a new instance reports null until CZWDXH is assigned.
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _GXR;

        public string GXR
        {
            get { return _GXR; }
            // GXR accepts empty strings and null alike; both are stored as given and stay
            // distinct.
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
        /// <summary>
        /// The incoming parts are also text, and they are not summed into SRJWGLJYJE
        /// automatically.
        /// </summary>
        private string _QZ;

        public string QZ
        {
            get { return _QZ; }
            // QZ is text like the other properties and is stored unchanged, with no format check.
            set { _QZ = value; RaisePropertyChanged("QZ"); }
        }
        private string _SRJNFGLJYJE;

        public string SRJNFGLJYJE
        {
            get { return _SRJNFGLJYJE; }
            // The SRJ properties mirror the CRJ ones name for name but share no storage with them;
            // setting SRJNFGLJYJE leaves CRJNFGLJYJE untouched.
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
            set { _SRJWGLJYJE = value; RaisePropertyChanged("SRJWGLJYJE"); }
        }
        /// <summary>
        /// SRZJYJE is plain text, with no range or format check. Any ratio must be computed and
        /// formatted by the caller.
        /// </summary>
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
            // No equality check comes before the call, so assigning the current ZJ again still
            // calls RaisePropertyChanged.
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
