namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 企业所得税年报报表的DAL基类：表在本地库 KJPTData.mdb 中，连接与事务同 BaseDAL
    /// </summary>
    public class SDSNBBaseDAL : BaseDAL
    {
    }
}
