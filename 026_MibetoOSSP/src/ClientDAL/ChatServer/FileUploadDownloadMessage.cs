namespace Mibeto.OSSP.ClientDAL.ChatServer
{
    /// <summary>
    /// 文件上传下载消息（聊天服务契约）
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FileUploadDownloadMessage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class FileUploadDownloadMessage
    {
    }
}
