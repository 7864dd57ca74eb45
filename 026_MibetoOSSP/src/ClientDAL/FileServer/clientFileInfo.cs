namespace Mibeto.OSSP.ClientDAL.FileServer
{
    /// <summary>
    /// 客户端文件信息消息（文件服务契约）
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="clientFileInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class clientFileInfo
    {
    }
}
