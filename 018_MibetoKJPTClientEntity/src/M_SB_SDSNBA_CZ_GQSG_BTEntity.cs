/*
 * Holds the header of the share-acquisition restructuring form as seventeen bindable string
 * properties. It has two groups of three members sharing the MC, SH and SWJG suffixes, followed by
 * eleven further text members. Each setter stores the value and then calls the inherited
 * RaisePropertyChanged with the property name. No member here computes anything, so values that
 * look numeric are kept only as the strings they were given.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SB_SDSNBA_CZ_GQSG_BTEntity:实体类(属性赋值)，企业重组：股权收购表头；申报资料中各项均按文本存放
    /// </summary>
    public class M_SB_SDSNBA_CZ_GQSG_BTEntity : BaseEntity
    {
        /// <summary>
        /// The BSGQY and GQSGF groups use the same MC, SH, SWJG suffix pattern as the party triples
        /// in the other restructuring headers.
        /// </summary>
        private string _BSGQYMC;
        public string BSGQYMC { set { _BSGQYMC = value; RaisePropertyChanged("BSGQYMC"); } get { return _BSGQYMC; } }
        private string _BSGQYSH;
        public string BSGQYSH { set { _BSGQYSH = value; RaisePropertyChanged("BSGQYSH"); } get { return _BSGQYSH; } }
        private string _BSGQYSWJG;
        public string BSGQYSWJG { set { _BSGQYSWJG = value; RaisePropertyChanged("BSGQYSWJG"); } get { return _BSGQYSWJG; } }
        private string _GQSGFMC;
        public string GQSGFMC { set { _GQSGFMC = value; RaisePropertyChanged("GQSGFMC"); } get { return _GQSGFMC; } }
        private string _GQSGFSH;
        public string GQSGFSH { set { _GQSGFSH = value; RaisePropertyChanged("GQSGFSH"); } get { return _GQSGFSH; } }
        private string _GQSGFSWJG;
        public string GQSGFSWJG { set { _GQSGFSWJG = value; RaisePropertyChanged("GQSGFSWJG"); } get { return _GQSGFSWJG; } }
        /// <summary>
        /// Stored as text rather than bool, so whatever marker the form uses passes through
        /// unchanged; an unset value is null.
        /// </summary>
        private string _SFGLQY;
        public string SFGLQY { set { _SFGLQY = value; RaisePropertyChanged("SFGLQY"); } get { return _SFGLQY; } }
        private string _GQSGFGQBL;
        public string GQSGFGQBL { set { _GQSGFGQBL = value; RaisePropertyChanged("GQSGFGQBL"); } get { return _GQSGFGQBL; } }
        private string _GQSGFZEBL;
        public string GQSGFZEBL { set { _GQSGFZEBL = value; RaisePropertyChanged("GQSGFZEBL"); } get { return _GQSGFZEBL; } }
        /// <summary>
        /// The class does no parsing, so null, an empty string and malformed text are all accepted
        /// as they are.
        /// </summary>
        private string _GQSGZFZE;
        public string GQSGZFZE { set { _GQSGZFZE = value; RaisePropertyChanged("GQSGZFZE"); } get { return _GQSGZFZE; } }
        private string _GQZFE;
        public string GQZFE { set { _GQZFE = value; RaisePropertyChanged("GQZFE"); } get { return _GQZFE; } }
        private string _FGQZFE;
        public string FGQZFE { set { _FGQZFE = value; RaisePropertyChanged("FGQZFE"); } get { return _FGQZFE; } }
        private string _GYJZ;
        public string GYJZ { set { _GYJZ = value; RaisePropertyChanged("GYJZ"); } get { return _GYJZ; } }
        private string _JSJC;
        public string JSJC { set { _JSJC = value; RaisePropertyChanged("JSJC"); } get { return _JSJC; } }
        private string _ZCZRSDHSS;
        public string ZCZRSDHSS { set { _ZCZRSDHSS = value; RaisePropertyChanged("ZCZRSDHSS"); } get { return _ZCZRSDHSS; } }
        /// <summary>
        /// BGDJR and SXR close the header; like the rest they are untyped text.
        /// </summary>
        private string _BGDJR;
        public string BGDJR { set { _BGDJR = value; RaisePropertyChanged("BGDJR"); } get { return _BGDJR; } }
        private string _SXR;
        public string SXR { set { _SXR = value; RaisePropertyChanged("SXR"); } get { return _SXR; } }
    }
}
