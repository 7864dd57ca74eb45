/*
 * Holds three string values describing one branch entry, as auto-properties with no validation or
 * change notification.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class SummaryTaxBranchEntity
    {
        public string fzjgDjxh { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string fzjgNsrsbh { get; set; }
        /// <summary>
        ///机构名称
        /// </summary>
        public string fzjgMc { get; set; }
    }
}
