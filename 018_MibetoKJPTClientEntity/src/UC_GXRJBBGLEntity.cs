/*
 * Holds five values of one record as properties. Each setter writes its field and then passes a
 * literal copy of the property's name to RaisePropertyChanged, so renaming a property means
 * changing that string as well.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_GXRJBBGLEntity:实体类(属性赋值)
    /// </summary>
    public class UC_GXRJBBGLEntity : BaseEntity
    {
        private string _BBH;
        public string BBH { set { _BBH = value; RaisePropertyChanged("BBH"); } get { return _BBH; } }
        /// <summary>
        /// GXBZ and QYBZ are short?, so they read null until set, whereas GXSJ starts at
        /// DateTime.MinValue.
        /// </summary>
        private short? _GXBZ;
        public short? GXBZ { set { _GXBZ = value; RaisePropertyChanged("GXBZ"); } get { return _GXBZ; } }
        private System.DateTime _GXSJ;
        public System.DateTime GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        private short? _QYBZ;
        public short? QYBZ { set { _QYBZ = value; RaisePropertyChanged("QYBZ"); } get { return _QYBZ; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
