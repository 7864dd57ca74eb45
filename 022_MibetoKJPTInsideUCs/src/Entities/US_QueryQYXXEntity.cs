/*
 * A plain row of twenty-four string auto-properties, with no base class, no attributes and no
 * change notification, so it is not a data contract and setting a value notifies nothing. Every
 * value, codes and names alike, is held as text without parsing.
 */
namespace Mibeto.KJPT.InsideUCs
{
    /// <summary>
    /// 企业信息查询结果的一行（显示用，状态与是否字段已转成文字）
    /// </summary>
    public class US_QueryQYXXEntity
    {
        public string QYSH { get; set; }
        public string QYMC { get; set; }
        public string YHZH { get; set; }
        public string LXDH { get; set; }
        public string LXR { get; set; }
        public string LXDZ { get; set; }
        public string YZBM { get; set; }
        public string QYBZ { get; set; }
        public string BZ { get; set; }
        public string QYFRDB { get; set; }
        public string QYZCDZ { get; set; }
        public string SWJGBM { get; set; }
        public string KHYHMC { get; set; }
        public string DJLXBM { get; set; }
        public string DJLXMC { get; set; }
        public string HYLXMC { get; set; }
        public string HYLXBM { get; set; }
        /// <summary>
        /// ISFWSKQY is a string too, not a bool, so any text is accepted.
        /// </summary>
        public string ISFWSKQY { get; set; }
        public string SWJGMC { get; set; }
        public string HYMX_DM { get; set; }
        public string HYMX_MC { get; set; }
        public string SYKJZDDM { get; set; }
        public string SYKJZDMC { get; set; }
        public string QYKYSJ { get; set; }
    }
}
