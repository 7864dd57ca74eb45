namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 保险专业公司报表行（4列）：财务报表基础数据中的一行，调用处只用作字典的值类型
    /// </summary>
    public class CWBB_GY_4L
    {
    }
}
