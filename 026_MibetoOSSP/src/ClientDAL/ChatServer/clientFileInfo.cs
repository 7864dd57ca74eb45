namespace Mibeto.OSSP.ClientDAL.ChatServer
{
    /// <summary>
    /// 客户端文件信息消息（聊天服务契约）
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="clientFileInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class clientFileInfo
    {
    }
}
