/*
 * Keeps one row as bindable properties, each setter storing its value before calling
 * RaisePropertyChanged with the property's name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SKJBBMXEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SKJBBMXEntity : BaseEntity
    {
        private string _BBH;
        public string BBH { set { _BBH = value; RaisePropertyChanged("BBH"); } get { return _BBH; } }
        private string _GXML;
        public string GXML { set { _GXML = value; RaisePropertyChanged("GXML"); } get { return _GXML; } }
        private System.DateTime _GXSJ;
        /// <summary>
        /// GXSJ is a non-nullable DateTime, so a new object holds default(DateTime), the minimum
        /// value, rather than null until assigned; only GXZT is nullable.
        /// </summary>
        public System.DateTime GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        private short? _GXZT;
        public short? GXZT { set { _GXZT = value; RaisePropertyChanged("GXZT"); } get { return _GXZT; } }
        private string _ZJ_SJKBBMX;
        public string ZJ_SJKBBMX { set { _ZJ_SJKBBMX = value; RaisePropertyChanged("ZJ_SJKBBMX"); } get { return _ZJ_SJKBBMX; } }
    }
}
