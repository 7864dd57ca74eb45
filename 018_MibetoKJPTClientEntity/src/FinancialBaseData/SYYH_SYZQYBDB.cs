namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 商业银行所有者权益变动表行：财务报表基础数据中的一行，调用处只用作字典的值类型
    /// </summary>
    public class SYYH_SYZQYBDB
    {
    }
}
