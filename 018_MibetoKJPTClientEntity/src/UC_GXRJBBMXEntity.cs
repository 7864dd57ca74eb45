/*
 * Holds five values of one record as properties. Each setter stores the value and calls
 * RaisePropertyChanged with the property's name on every assignment, even when the new value
 * equals the old one.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_GXRJBBMXEntity:实体类(属性赋值)
    /// </summary>
    public class UC_GXRJBBMXEntity : BaseEntity
    {
        private string _BBH;
        public string BBH { set { _BBH = value; RaisePropertyChanged("BBH"); } get { return _BBH; } }
        private string _FWQBBLJ;
        public string FWQBBLJ { set { _FWQBBLJ = value; RaisePropertyChanged("FWQBBLJ"); } get { return _FWQBBLJ; } }
        /// <summary>
        /// GXBZ is short? and stays null until assigned, whereas GXSJ starts at DateTime.MinValue.
        /// </summary>
        private short? _GXBZ;
        public short? GXBZ { set { _GXBZ = value; RaisePropertyChanged("GXBZ"); } get { return _GXBZ; } }
        private System.DateTime _GXSJ;
        public System.DateTime GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
