/*
 * String cells HC and L1 through L6 with no gaps, whereas SYYH_ZCFZB skips L1 and L4.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 证券公司（改原准则后）资产负债表行：财务报表基础数据中的一行
    /// </summary>
    public class ZQGS_ZCFZB
    {
        public string HC { set; get; }
        public string L1 { set; get; }
        public string L2 { set; get; }
        public string L3 { set; get; }
        public string L4 { set; get; }
        public string L5 { set; get; }
        public string L6 { set; get; }
    }
}
