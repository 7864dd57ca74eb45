/*
 * A row of string cells: HC plus seventeen columns, L1 through L17. That is three more than
 * SYYH_SYZQYBDB, which runs from L2 to L15.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 证券公司（改原准则后）所有者权益变动表行：财务报表基础数据中的一行
    /// </summary>
    public class ZQGS_SYZQYB
    {
        /// <summary>
        /// All cells default to null and hold plain text; this class does no conversion or
        /// validation.
        /// </summary>
        public string HC { set; get; }
        public string L1 { set; get; }
        public string L2 { set; get; }
        public string L3 { set; get; }
        public string L4 { set; get; }
        public string L5 { set; get; }
        public string L6 { set; get; }
        public string L7 { set; get; }
        public string L8 { set; get; }
        public string L9 { set; get; }
        public string L10 { set; get; }
        public string L11 { set; get; }
        public string L12 { set; get; }
        public string L13 { set; get; }
        public string L14 { set; get; }
        public string L15 { set; get; }
        public string L16 { set; get; }
        public string L17 { set; get; }
    }
}
