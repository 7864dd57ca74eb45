namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 文化事业建设费报表的DAL基类：表在本地库 KJPTData.mdb 中，连接与事务同 BaseDAL
    /// </summary>
    public class WHSYJSFBaseDAL : BaseDAL
    {
    }
}
