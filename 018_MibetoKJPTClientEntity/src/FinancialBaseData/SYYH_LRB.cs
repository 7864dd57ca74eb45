/*
 * A row of three string cells, HC, L2 and L3. Column numbering starts at L2, and there is no L1
 * property.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 商业银行利润表行：财务报表基础数据中的一行
    /// </summary>
    public class SYYH_LRB
    {
        public string HC { set; get; }
        public string L2 { set; get; }
        public string L3 { set; get; }
    }
}
