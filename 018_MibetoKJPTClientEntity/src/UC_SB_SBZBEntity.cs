/*
 * Holds three string properties over private fields, with each setter storing the value and then
 * raising RaisePropertyChanged with the property's name from BaseEntity.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_SBZBEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_SBZBEntity : BaseEntity
    {
        /// <summary>
        /// Accepts null and empty text alike, with no length or format check.
        /// </summary>
        private string _BZ;
        public string BZ { set { _BZ = value; RaisePropertyChanged("BZ"); } get { return _BZ; } }
        private string _SBBLB;
        public string SBBLB { set { _SBBLB = value; RaisePropertyChanged("SBBLB"); } get { return _SBBLB; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
