/*
 * Holds six values of one record as properties. Each setter stores the value and then calls
 * RaisePropertyChanged with the property's own name, and nothing is checked or converted on
 * assignment.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_RJBBGLEntity:实体类(属性赋值)
    /// </summary>
    public class UC_RJBBGLEntity : BaseEntity
    {
        private string _BBH;
        public string BBH { set { _BBH = value; RaisePropertyChanged("BBH"); } get { return _BBH; } }
        private string _F_SJKBBZJ;
        public string F_SJKBBZJ { set { _F_SJKBBZJ = value; RaisePropertyChanged("F_SJKBBZJ"); } get { return _F_SJKBBZJ; } }
        /// <summary>
        /// GXBZ and QYBZ are short? and read null until set.
        /// </summary>
        private short? _GXBZ;
        public short? GXBZ { set { _GXBZ = value; RaisePropertyChanged("GXBZ"); } get { return _GXBZ; } }
        private System.DateTime _GXSJ;
        public System.DateTime GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        private short? _QYBZ;
        public short? QYBZ { set { _QYBZ = value; RaisePropertyChanged("QYBZ"); } get { return _QYBZ; } }
        /// <summary>
        /// The last string here is named ZJ_RJBBGL rather than ZJ, so code or bindings that look
        /// properties up by name must use that exact name for this class.
        /// </summary>
        private string _ZJ_RJBBGL;
        public string ZJ_RJBBGL { set { _ZJ_RJBBGL = value; RaisePropertyChanged("ZJ_RJBBGL"); } get { return _ZJ_RJBBGL; } }
    }
}
