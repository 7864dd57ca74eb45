/*
 * Holds the two-member header of the debt-restructuring form; both members are strings whose
 * setters store the value and then call RaisePropertyChanged with the property name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SB_SDSNBA_CZ_ZWCZ_BTEntity:实体类(属性赋值)，企业重组：债务重组表头；申报资料中各项均按文本存放
    /// </summary>
    public class M_SB_SDSNBA_CZ_ZWCZ_BTEntity : BaseEntity
    {
        private string _ZWCZFS;
        public string ZWCZFS { set { _ZWCZFS = value; RaisePropertyChanged("ZWCZFS"); } get { return _ZWCZFS; } }
        private string _ZMJZ;
        public string ZMJZ { set { _ZMJZ = value; RaisePropertyChanged("ZMJZ"); } get { return _ZMJZ; } }
    }
}
