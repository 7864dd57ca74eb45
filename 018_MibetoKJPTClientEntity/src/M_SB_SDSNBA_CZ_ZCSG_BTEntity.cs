/*
 * Holds the header of the asset-acquisition restructuring form as seventeen bindable string
 * properties. It starts with SBQYMC, then ZCSRF and ZCZRF groups that each carry MC, SH and SWJG,
 * then ten further text members. Every setter stores the value before calling RaisePropertyChanged
 * with the property name. No conversion or validation takes place, so each reader must parse the
 * values it needs.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SB_SDSNBA_CZ_ZCSG_BTEntity:实体类(属性赋值)，企业重组：资产收购表头；申报资料中各项均按文本存放
    /// </summary>
    public class M_SB_SDSNBA_CZ_ZCSG_BTEntity : BaseEntity
    {
        private string _SBQYMC;
        public string SBQYMC { set { _SBQYMC = value; RaisePropertyChanged("SBQYMC"); } get { return _SBQYMC; } }
        private string _ZCSRFMC;
        public string ZCSRFMC { set { _ZCSRFMC = value; RaisePropertyChanged("ZCSRFMC"); } get { return _ZCSRFMC; } }
        private string _ZCSRFSH;
        public string ZCSRFSH { set { _ZCSRFSH = value; RaisePropertyChanged("ZCSRFSH"); } get { return _ZCSRFSH; } }
        private string _ZCSRFSWJG;
        public string ZCSRFSWJG { set { _ZCSRFSWJG = value; RaisePropertyChanged("ZCSRFSWJG"); } get { return _ZCSRFSWJG; } }
        private string _ZCZRFMC;
        public string ZCZRFMC { set { _ZCZRFMC = value; RaisePropertyChanged("ZCZRFMC"); } get { return _ZCZRFMC; } }
        private string _ZCZRFSH;
        public string ZCZRFSH { set { _ZCZRFSH = value; RaisePropertyChanged("ZCZRFSH"); } get { return _ZCZRFSH; } }
        private string _ZCZRFSWJG;
        public string ZCZRFSWJG { set { _ZCZRFSWJG = value; RaisePropertyChanged("ZCZRFSWJG"); } get { return _ZCZRFSWJG; } }
        /// <summary>
        /// A string rather than a bool, so an unset value reads null, not false.
        /// </summary>
        private string _SFCZZCSG;
        public string SFCZZCSG { set { _SFCZZCSG = value; RaisePropertyChanged("SFCZZCSG"); } get { return _SFCZZCSG; } }
        /// <summary>
        /// ZCZB and ZFZB sit side by side but are set independently; the class does not derive one
        /// from the other or from ZCSGZFZE.
        /// </summary>
        private string _ZCZB;
        public string ZCZB { set { _ZCZB = value; RaisePropertyChanged("ZCZB"); } get { return _ZCZB; } }
        private string _ZFZB;
        public string ZFZB { set { _ZFZB = value; RaisePropertyChanged("ZFZB"); } get { return _ZFZB; } }
        private string _ZCSGZFZE;
        public string ZCSGZFZE { set { _ZCSGZFZE = value; RaisePropertyChanged("ZCSGZFZE"); } get { return _ZCSGZFZE; } }
        private string _GQZFE;
        public string GQZFE { set { _GQZFE = value; RaisePropertyChanged("GQZFE"); } get { return _GQZFE; } }
        private string _FGQZFE;
        public string FGQZFE { set { _FGQZFE = value; RaisePropertyChanged("FGQZFE"); } get { return _FGQZFE; } }
        /// <summary>
        /// ZCZRFGYJZ and ZCZRFQBJZ share the ZCZRF prefix with the party triple above but are
        /// separate values, not part of that triple.
        /// </summary>
        private string _ZCZRFGYJZ;
        public string ZCZRFGYJZ { set { _ZCZRFGYJZ = value; RaisePropertyChanged("ZCZRFGYJZ"); } get { return _ZCZRFGYJZ; } }
        private string _ZCZRFQBJZ;
        public string ZCZRFQBJZ { set { _ZCZRFQBJZ = value; RaisePropertyChanged("ZCZRFQBJZ"); } get { return _ZCZRFQBJZ; } }
        /// <summary>
        /// The two closing NX members are text, so no numeric range is checked.
        /// </summary>
        private string _YHSYNX;
        public string YHSYNX { set { _YHSYNX = value; RaisePropertyChanged("YHSYNX"); } get { return _YHSYNX; } }
        private string _YHYZXNX;
        public string YHYZXNX { set { _YHYZXNX = value; RaisePropertyChanged("YHYZXNX"); } get { return _YHYZXNX; } }
    }
}
