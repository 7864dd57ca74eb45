/*
 * Holds one tax authority's filing counts and their display forms for a bound view. The raw counts
 * ZS, iWSBS and iYSBS are plain auto-properties and raise no change notice. The rate and the three
 * text properties store into backing fields and call RaisePropertyChanged with their own name on
 * every set, even when the value is unchanged. A view bound to the counts therefore refreshes only
 * when the matching text or rate property is assigned.
 */
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls.UCDeclarationManagement
{
    /// <summary>
    /// 一个税务机关下的申报状态统计（应申报、已申报、未申报户数与申报率），界面按属性名绑定
    /// </summary>
    public class ReportStausEntity : BaseEntity
    {
        /// <summary>
        /// Backing fields for the notifying properties. Assigning them directly raises no
        /// PropertyChanged, so a bound view would keep showing the old text or rate.
        /// </summary>
        private string _STRBFB;
        private double _DbBFB;
        private string _WSBS;
        private string _YSBS;
        private string _ZSBS;

        /// <summary>税务机关名称</summary>
        public string Name { get; set; }
        /// <summary>税务机关编码</summary>
        public string SCBM { get; set; }
        /// <summary>该机关所管的凭证种类代码串</summary>
        public string PZZLDM { get; set; }
        /// <summary>应申报户数</summary>
        public double ZS { get; set; }
        /// <summary>未申报户数</summary>
        public int iWSBS { get; set; }
        /// <summary>已申报户数</summary>
        public int iYSBS { get; set; }
        /// <summary>申报率文字（如“75%”）</summary>
        public string STRBFB { get { return _STRBFB; } set { _STRBFB = value; RaisePropertyChanged("STRBFB"); } }
        /// <summary>申报率（0～100）</summary>
        public double DbBFB { get { return _DbBFB; } set { _DbBFB = value; RaisePropertyChanged("DbBFB"); } }
        /// <summary>未申报文字</summary>
        public string WSBS { get { return _WSBS; } set { _WSBS = value; RaisePropertyChanged("WSBS"); } }
        /// <summary>已申报文字</summary>
        public string YSBS { get { return _YSBS; } set { _YSBS = value; RaisePropertyChanged("YSBS"); } }
        /// <summary>应申报文字</summary>
        public string ZSBS { get { return _ZSBS; } set { _ZSBS = value; RaisePropertyChanged("ZSBS"); } }
    }
}
