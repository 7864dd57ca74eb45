/*
 * Holds one row of the list that SaveUCConsumptionTaxLittleCarEntity keeps in
 * listUC_SB_XFS_XQCZBEntity. Besides the XSE, XSSL, YNSE and ZJ cells that UC_SB_XFS_DCZBEntity
 * also has, it carries BLSLS and DESL. Unlike that class, it has no SYSL cell and holds CZWDXH as
 * a string.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_XFS_XQCZBEntity : BaseEntity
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
        private string _BLSLS;
        public string BLSLS
        {
            get { return _BLSLS; }
            set { _BLSLS = value; RaisePropertyChanged("BLSLS"); }
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// Held as text, so "10" orders before "9" unless parsed first.
        /// </summary>
        private string _CZWDXH;
        public string CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _DESL;
        public string DESL
        {
            get { return _DESL; }
            set { _DESL = value; RaisePropertyChanged("DESL"); }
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
        /// YNSE is only stored; no code here computes it from BLSLS, DESL, XSE or XSSL, so it keeps
        /// its old text until it is assigned.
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
