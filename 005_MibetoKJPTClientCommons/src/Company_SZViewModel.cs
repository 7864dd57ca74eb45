/*
 * Holds one row as twenty-four string auto-properties with no logic. Each of the seven fields
 * ending in _DM pairs with a field of the same stem ending in MC, such as ZSXM_DM with ZSXMMC. All
 * values stay text, so any conversion is left to the code that reads them.
 */
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 纳税人税种认定信息的一行（CWBBProcedureHandle 从税局返回报文读出）
    /// </summary>
    public class Company_SZViewModel
    {
        public string ZSXM_DM { get; set; }
        public string ZSXMMC { get; set; }
        public string ZSPM_DM { get; set; }
        public string ZSPMMC { get; set; }
        public string RDYXQQ { get; set; }
        public string RDYXQZ { get; set; }
        public string HY_DM { get; set; }
        public string HYMC { get; set; }
        public string NSQX_DM { get; set; }
        public string NSQXMC { get; set; }
        public string SBQX_DM { get; set; }
        public string SBQXMC { get; set; }
        public string SLHDWSE { get; set; }
        public string YSKM_DM { get; set; }
        public string YSKMMC { get; set; }
        public string ZSL { get; set; }
        public string SKGK_DM { get; set; }
        public string SKGKMC { get; set; }
        public string LRRQ { get; set; }
        public string XGRQ { get; set; }
        /// <summary>征收方式</summary>
        public string ZSFS { get; set; }
        /// <summary>有效标志（是/否）</summary>
        public string YXBZ { get; set; }
        /// <summary>营改增品目标志（是/否）</summary>
        public string YGZBZ { get; set; }
        /// <summary>
        /// This is a separate text property beside YGZBZ, and nothing here ties the two values
        /// together.
        /// </summary>
        public string YGZBZ_2016 { get; set; }
    }
}
