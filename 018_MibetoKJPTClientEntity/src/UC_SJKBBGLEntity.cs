/*
 * Holds one row as bindable properties whose setters store the value and then call
 * RaisePropertyChanged by name. GXBZ and QYBZ are nullable shorts, so null rather than 0 marks
 * them unset; the other three values are strings.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SJKBBGLEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SJKBBGLEntity : BaseEntity
    {
        private string _BBH;
        public string BBH { set { _BBH = value; RaisePropertyChanged("BBH"); } get { return _BBH; } }
        private string _BBLJ;
        public string BBLJ { set { _BBLJ = value; RaisePropertyChanged("BBLJ"); } get { return _BBLJ; } }
        private short? _GXBZ;
        public short? GXBZ { set { _GXBZ = value; RaisePropertyChanged("GXBZ"); } get { return _GXBZ; } }
        private short? _QYBZ;
        public short? QYBZ { set { _QYBZ = value; RaisePropertyChanged("QYBZ"); } get { return _QYBZ; } }
        private string _ZJ_SJKBBGL;
        public string ZJ_SJKBBGL { set { _ZJ_SJKBBGL = value; RaisePropertyChanged("ZJ_SJKBBGL"); } get { return _ZJ_SJKBBGL; } }
    }
}
