/*
 * Models one row of a second detail table with bindable properties: each setter assigns the
 * backing field and then calls RaisePropertyChanged with the property name as a literal, so the
 * literal must follow any rename. CZWDXH is the only non-string value and is nullable, so null
 * rather than 0 marks it unset.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_XFS_TLZBMX2Entity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_XFS_TLZBMX2Entity : BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM { set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); } get { return _BBXMBM; } }
        private string _BBXMMC;
        public string BBXMMC { set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); } get { return _BBXMMC; } }
        private string _BY1;
        public string BY1 { set { _BY1 = value; RaisePropertyChanged("BY1"); } get { return _BY1; } }
        private string _BY2;
        public string BY2 { set { _BY2 = value; RaisePropertyChanged("BY2"); } get { return _BY2; } }
        private string _CZWDBH;
        public string CZWDBH { set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } get { return _CZWDBH; } }
        private int? _CZWDXH;
        public int? CZWDXH { set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); } get { return _CZWDXH; } }
        private string _GXR;
        public string GXR { set { _GXR = value; RaisePropertyChanged("GXR"); } get { return _GXR; } }
        private string _GXSJ;
        public string GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        private string _NR;
        /// <summary>
        /// NR and YNSE are stored as given, with no trimming, parsing or length check; no
        /// validation occurs in this class.
        /// </summary>
        public string NR { set { _NR = value; RaisePropertyChanged("NR"); } get { return _NR; } }
        private string _XM;
        public string XM { set { _XM = value; RaisePropertyChanged("XM"); } get { return _XM; } }
        private string _YNSE;
        public string YNSE { set { _YNSE = value; RaisePropertyChanged("YNSE"); } get { return _YNSE; } }
        private string _ZJ;
        /// <summary>
        /// Nothing here generates ZJ, so a new object keeps it null until it is assigned.
        /// </summary>
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
