namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 证券公司收入支出表行（年报）：财务报表基础数据中的一行，调用处只用作字典的值类型
    /// </summary>
    public class ZXXX_SRZCB_NB
    {
    }
}
