/*
 * Represents one row as bindable properties; each setter assigns the field and then calls
 * RaisePropertyChanged with the property name written as a string.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SQMBGLEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SQMBGLEntity : BaseEntity
    {
        private string _BZ;
        public string BZ { set { _BZ = value; RaisePropertyChanged("BZ"); } get { return _BZ; } }
        private string _MBBM;
        public string MBBM { set { _MBBM = value; RaisePropertyChanged("MBBM"); } get { return _MBBM; } }
        private string _MBMC;
        public string MBMC { set { _MBMC = value; RaisePropertyChanged("MBMC"); } get { return _MBMC; } }
        private short? _QYBZ;
        /// <summary>
        /// QYBZ is the only non-string value and is a nullable short, so null rather than 0 means
        /// it was never set. WJLJ is a plain string with no checks.
        /// </summary>
        public short? QYBZ { set { _QYBZ = value; RaisePropertyChanged("QYBZ"); } get { return _QYBZ; } }
        private string _WJLJ;
        public string WJLJ { set { _WJLJ = value; RaisePropertyChanged("WJLJ"); } get { return _WJLJ; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
