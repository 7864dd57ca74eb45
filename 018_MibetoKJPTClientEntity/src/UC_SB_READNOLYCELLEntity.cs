/*
 * Keeps one record in three string properties, each stored in a private field and reported by name
 * through RaisePropertyChanged from BaseEntity after assignment.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_READNOLYCELLEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_READNOLYCELLEntity : BaseEntity
    {
        private string _F_TBODY_ZJ;
        public string F_TBODY_ZJ { set { _F_TBODY_ZJ = value; RaisePropertyChanged("F_TBODY_ZJ"); } get { return _F_TBODY_ZJ; } }
        /// <summary>
        /// Kept as one opaque string; its contents are not split or checked.
        /// </summary>
        private string _ReadonlyCell;
        public string ReadonlyCell { set { _ReadonlyCell = value; RaisePropertyChanged("ReadonlyCell"); } get { return _ReadonlyCell; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
