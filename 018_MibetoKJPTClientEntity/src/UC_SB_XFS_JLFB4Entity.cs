/*
 * Holds one row of the list that UC_SaveConsumptionTaxReportEntity keeps in listUC_SB_XFS_JLFB4.
 * It has ten properties: nine strings and the nullable integer CZWDXH. Every setter assigns the
 * backing field and then calls RaisePropertyChanged with the matching name, even when the new
 * value equals the old one.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_XFS_JLFB4Entity : BaseEntity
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
        private string _CCJG;
        public string CCJG
        {
            get { return _CCJG; }
            set { _CCJG = value; RaisePropertyChanged("CCJG"); }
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
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _GG;
        public string GG
        {
            get { return _GG; }
            set { _GG = value; RaisePropertyChanged("GG"); }
        }
        /// <summary>
        /// The notification name is the full literal HDXFSZDJSJG; a typo in it still compiles but
        /// names a different property.
        /// </summary>
        private string _HDXFSZDJSJG;
        public string HDXFSZDJSJG
        {
            get { return _HDXFSZDJSJG; }
            set { _HDXFSZDJSJG = value; RaisePropertyChanged("HDXFSZDJSJG"); }
        }
        private string _PM;
        public string PM
        {
            get { return _PM; }
            set { _PM = value; RaisePropertyChanged("PM"); }
        }
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
