/*
 * Message contract used by both upload and download. The four fields marked as headers travel as
 * SOAP headers in the tempuri namespace, and FileData is the single body member.
 */
namespace Mibeto.OSSP.ClientDAL.FileServer
{
    /// <summary>
    /// 文件上传下载消息：文件信息放在消息头，文件流是消息体
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FileUploadDownloadMessage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class FileUploadDownloadMessage
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public int FileClassfly;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long Length;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Mibeto.OSSP.ClientDAL.FileServer.US_FJGLEntity entityUploadDownLoad;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Mibeto.OSSP.ClientDAL.FileServer.UserManagementEntity userLoginEntity;

        /// <summary>
        /// Keep this the only body member and put any new data in a header, because WCF requires a
        /// Stream message body to be the sole body part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.IO.Stream FileData;
    }
}
