/*
 * Holds one tax authority's payment counts and their display forms for a bound view. The raw
 * counts JKZS, iWJKS and iYJKS are plain auto-properties and raise no change notice. The rate and
 * the three text properties store into backing fields and call RaisePropertyChanged with their own
 * name on every set, even when the value is unchanged. A view bound to the counts therefore
 * refreshes only when the matching text or rate property is assigned.
 */
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls.UCDeclarationManagement
{
    /// <summary>
    /// 一个税务机关下的缴款状态统计（应缴款、已缴款、未缴款户数与缴款率），界面按属性名绑定
    /// </summary>
    public class JKStausEntity : BaseEntity
    {
        /// <summary>
        /// Backing fields for the five notifying properties. Writing a field directly skips
        /// RaisePropertyChanged and leaves bound views stale, so assign through the properties.
        /// </summary>
        private string _JKSTRBFB;
        private double _JKDbBFB;
        private string _WJKS;
        private string _YJKS;
        private string _ZJKS;

        /// <summary>税务机关名称</summary>
        public string Name { get; set; }
        /// <summary>税务机关编码</summary>
        public string SCBM { get; set; }
        /// <summary>该机关所管的凭证种类代码串</summary>
        public string PZZLDM { get; set; }
        /// <summary>应缴款户数</summary>
        public double JKZS { get; set; }
        /// <summary>未缴款户数</summary>
        public int iWJKS { get; set; }
        /// <summary>已缴款户数</summary>
        public int iYJKS { get; set; }
        /// <summary>缴款率文字（如“75%”）</summary>
        public string JKSTRBFB { get { return _JKSTRBFB; } set { _JKSTRBFB = value; RaisePropertyChanged("JKSTRBFB"); } }
        /// <summary>缴款率（0～100）</summary>
        public double JKDbBFB { get { return _JKDbBFB; } set { _JKDbBFB = value; RaisePropertyChanged("JKDbBFB"); } }
        /// <summary>未缴款文字</summary>
        public string WJKS { get { return _WJKS; } set { _WJKS = value; RaisePropertyChanged("WJKS"); } }
        /// <summary>已缴款文字</summary>
        public string YJKS { get { return _YJKS; } set { _YJKS = value; RaisePropertyChanged("YJKS"); } }
        /// <summary>应缴款文字</summary>
        public string ZJKS { get { return _ZJKS; } set { _ZJKS = value; RaisePropertyChanged("ZJKS"); } }
    }
}
