/*
 * Stores one record as string properties plus one nullable int, each backed by a private field.
 * Every setter writes the field and then calls RaisePropertyChanged with the property's literal
 * name from BaseEntity, so a handler reads the value just set. No property checks or derives
 * another.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_XFS_TLBTEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_XFS_TLBTEntity : BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM { set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); } get { return _BBXMBM; } }
        private string _BBXMMC;
        public string BBXMMC { set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); } get { return _BBXMMC; } }
        /// <summary>
        /// BY1 and BY2 are independent strings with no content rules.
        /// </summary>
        private string _BY1;
        public string BY1 { set { _BY1 = value; RaisePropertyChanged("BY1"); } get { return _BY1; } }
        private string _BY2;
        public string BY2 { set { _BY2 = value; RaisePropertyChanged("BY2"); } get { return _BY2; } }
        private string _CZWDBH;
        public string CZWDBH { set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } get { return _CZWDBH; } }
        /// <summary>
        /// Nullable int; it reads null before assignment and takes any int.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH { set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); } get { return _CZWDXH; } }
        private string _GXR;
        public string GXR { set { _GXR = value; RaisePropertyChanged("GXR"); } get { return _GXR; } }
        private string _GXSJ;
        public string GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        private string _NSRMC;
        public string NSRMC { set { _NSRMC = value; RaisePropertyChanged("NSRMC"); } get { return _NSRMC; } }
        private string _NSRSBH;
        public string NSRSBH { set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); } get { return _NSRSBH; } }
        /// <summary>
        /// Held as plain text, so a period such as "2024-01" is not parsed or checked against the
        /// other date-like strings.
        /// </summary>
        private string _SKSSQ;
        public string SKSSQ { set { _SKSSQ = value; RaisePropertyChanged("SKSSQ"); } get { return _SKSSQ; } }
        private string _TBRQ;
        public string TBRQ { set { _TBRQ = value; RaisePropertyChanged("TBRQ"); } get { return _TBRQ; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
