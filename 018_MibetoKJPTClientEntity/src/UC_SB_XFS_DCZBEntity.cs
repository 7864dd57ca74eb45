/*
 * Holds one row of the list that UC_SaveConsumptionTaxReportEntity keeps in listUC_SB_XFS_DCZB,
 * alongside the DCFB1 and DCFB2 rows of the same report. Its SYSL, XSE, XSSL, YNSE and ZJ cells
 * are held as text, so any arithmetic on them has to parse the strings first and decide how null
 * or empty text is treated.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_XFS_DCZBEntity : BaseEntity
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
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _SYSL;
        public string SYSL
        {
            get { return _SYSL; }
            set { _SYSL = value; RaisePropertyChanged("SYSL"); }
        }
        private string _XSE;
        public string XSE
        {
            get { return _XSE; }
            set { _XSE = value; RaisePropertyChanged("XSE"); }
        }
        private string _XSSL;
        public string XSSL
        {
            get { return _XSSL; }
            set { _XSSL = value; RaisePropertyChanged("XSSL"); }
        }
        /// <summary>
        /// YNSE is stored as given; nothing in this class computes it from SYSL, XSE or XSSL.
        /// </summary>
        private string _YNSE;
        public string YNSE
        {
            get { return _YNSE; }
            set { _YNSE = value; RaisePropertyChanged("YNSE"); }
        }
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
