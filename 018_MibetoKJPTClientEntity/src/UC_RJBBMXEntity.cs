/*
 * Holds eight values of one record as properties. Each setter stores the value and then calls
 * RaisePropertyChanged with the property's name, and no value is checked against another.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_RJBBMXEntity:实体类(属性赋值)
    /// </summary>
    public class UC_RJBBMXEntity : BaseEntity
    {
        private string _BBH;
        public string BBH { set { _BBH = value; RaisePropertyChanged("BBH"); } get { return _BBH; } }
        /// <summary>
        /// BBLJ, BBWJM and FWQBBLJ are plain strings. Nothing here combines them or checks that a
        /// path exists.
        /// </summary>
        private string _BBLJ;
        public string BBLJ { set { _BBLJ = value; RaisePropertyChanged("BBLJ"); } get { return _BBLJ; } }
        private string _BBWJM;
        public string BBWJM { set { _BBWJM = value; RaisePropertyChanged("BBWJM"); } get { return _BBWJM; } }
        private string _FWQBBLJ;
        public string FWQBBLJ { set { _FWQBBLJ = value; RaisePropertyChanged("FWQBBLJ"); } get { return _FWQBBLJ; } }
        private System.DateTime _GXSJ;
        public System.DateTime GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        /// <summary>
        /// GXZT is short? and reads null until set.
        /// </summary>
        private short? _GXZT;
        public short? GXZT { set { _GXZT = value; RaisePropertyChanged("GXZT"); } get { return _GXZT; } }
        /// <summary>
        /// MD5CODE is stored as given. The class computes no MD5 hash and compares nothing, so the
        /// value is only as current as the last assignment.
        /// </summary>
        private string _MD5CODE;
        public string MD5CODE { set { _MD5CODE = value; RaisePropertyChanged("MD5CODE"); } get { return _MD5CODE; } }
        private string _ZJ_RJBBMX;
        public string ZJ_RJBBMX { set { _ZJ_RJBBMX = value; RaisePropertyChanged("ZJ_RJBBMX"); } get { return _ZJ_RJBBMX; } }
    }
}
