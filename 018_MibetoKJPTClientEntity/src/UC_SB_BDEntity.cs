/*
 * Holds five values of one record under lower-case property names and passes those same lower-case
 * names to RaisePropertyChanged. Any lookup by name must therefore match the case exactly.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_BDEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_BDEntity : BaseEntity
    {
        private string _gxr;
        public string gxr { set { _gxr = value; RaisePropertyChanged("gxr"); } get { return _gxr; } }
        private System.DateTime _gxsj;
        public System.DateTime gxsj { set { _gxsj = value; RaisePropertyChanged("gxsj"); } get { return _gxsj; } }
        /// <summary>
        /// id is int? and reads null until set, whereas gxsj is a DateTime that starts at
        /// DateTime.MinValue.
        /// </summary>
        private int? _id;
        public int? id { set { _id = value; RaisePropertyChanged("id"); } get { return _id; } }
        private string _ywsj;
        public string ywsj { set { _ywsj = value; RaisePropertyChanged("ywsj"); } get { return _ywsj; } }
        private string _ywzj;
        public string ywzj { set { _ywzj = value; RaisePropertyChanged("ywzj"); } get { return _ywzj; } }
    }
}
