/*
 * Holds one row of eleven cells written in compact one-line form; each setter stores the value and
 * then calls RaisePropertyChanged with the property's name. Its BBXMBM, SYSL, XSE, XSSL, YNSE and
 * ZJ cells have the same names as in UC_SB_XFS_DCZBEntity, and it adds Project and DESL, with DESL
 * also found in UC_SB_XFS_XQCZBEntity.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_XFS_JYZBMX1Entity : BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM { get { return _BBXMBM; } set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); } }

        private string _BBXMMC;
        public string BBXMMC { get { return _BBXMMC; } set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); } }
        private string _CZWDBH;
        public string CZWDBH { get { return _CZWDBH; } set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } }
        private int? _CZWDXH;
        public int? CZWDXH { get { return _CZWDXH; } set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); } }
        private string _Project;
        public string Project { get { return _Project; } set { _Project = value; RaisePropertyChanged("Project"); } }
        private string _SYSL;
        public string SYSL { get { return _SYSL; } set { _SYSL = value; RaisePropertyChanged("SYSL"); } }
        private string _DESL;
        public string DESL { get { return _DESL; } set { _DESL = value; RaisePropertyChanged("DESL"); } }
        private string _XSE;
        public string XSE { get { return _XSE; } set { _XSE = value; RaisePropertyChanged("XSE"); } }
        private string _XSSL;
        public string XSSL { get { return _XSSL; } set { _XSSL = value; RaisePropertyChanged("XSSL"); } }
        /// <summary>
        /// YNSE is only stored; no code here derives it from SYSL, DESL, XSE or XSSL.
        /// </summary>
        private string _YNSE;
        public string YNSE { get { return _YNSE; } set { _YNSE = value; RaisePropertyChanged("YNSE"); } }
        private string _ZJ;
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
    }
}
