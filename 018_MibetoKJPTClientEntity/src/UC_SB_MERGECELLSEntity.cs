/*
 * Holds one record of four string properties over private fields, each setter storing the value
 * and then calling RaisePropertyChanged with its name from BaseEntity.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_MERGECELLSEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_MERGECELLSEntity : BaseEntity
    {
        private string _F_TBODY_ZJ;
        public string F_TBODY_ZJ { set { _F_TBODY_ZJ = value; RaisePropertyChanged("F_TBODY_ZJ"); } get { return _F_TBODY_ZJ; } }
        private string _HeadOrFoot;
        public string HeadOrFoot { set { _HeadOrFoot = value; RaisePropertyChanged("HeadOrFoot"); } get { return _HeadOrFoot; } }
        /// <summary>
        /// Stored as a single string; any structure inside it is neither parsed nor validated here.
        /// </summary>
        private string _MergeCells;
        public string MergeCells { set { _MergeCells = value; RaisePropertyChanged("MergeCells"); } get { return _MergeCells; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
