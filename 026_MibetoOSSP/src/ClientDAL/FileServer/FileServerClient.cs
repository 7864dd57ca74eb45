/*
 * Wraps the two file-service operations so that callers pass loose ref arguments instead of
 * building a message object. Each method packs its five ref values into a
 * FileUploadDownloadMessage and sends it through the ClientBase channel. It then writes every
 * field of the reply back into the same ref variables. After a call, the caller's variables hold
 * what the service returned, including a stream that can differ from the one passed in.
 */
namespace Mibeto.OSSP.ClientDAL.FileServer
{
    /// <summary>
    /// 文件服务客户端（终结点配置 FileServer.IFileServer）：上传、下载时把消息头和文件流拆成 ref 参数
    /// </summary>
    public class FileServerClient : System.ServiceModel.ClientBase<Mibeto.OSSP.ClientDAL.FileServer.IFileServer>
    {
        public FileServerClient()
        {
        }

        /// <summary>
        /// The caller's FileData stream goes out as the message body. All five ref values are then
        /// overwritten with the reply's fields, including any the service left empty, so the caller
        /// should not keep relying on the originals.
        /// </summary>
        public void UploadClientFileToServer(ref int FileClassfly, ref long Length, ref Mibeto.OSSP.ClientDAL.FileServer.US_FJGLEntity entityUploadDownLoad, ref Mibeto.OSSP.ClientDAL.FileServer.UserManagementEntity userLoginEntity, ref System.IO.Stream FileData)
        {
            Mibeto.OSSP.ClientDAL.FileServer.FileUploadDownloadMessage inValue = new Mibeto.OSSP.ClientDAL.FileServer.FileUploadDownloadMessage();
            inValue.FileClassfly = FileClassfly;
            inValue.Length = Length;
            inValue.entityUploadDownLoad = entityUploadDownLoad;
            inValue.userLoginEntity = userLoginEntity;
            inValue.FileData = FileData;
            // This call blocks until the reply message arrives, and only then are the ref values
            // updated.
            Mibeto.OSSP.ClientDAL.FileServer.FileUploadDownloadMessage retVal = base.Channel.UploadClientFileToServer(inValue);
            FileClassfly = retVal.FileClassfly;
            Length = retVal.Length;
            entityUploadDownLoad = retVal.entityUploadDownLoad;
            userLoginEntity = retVal.userLoginEntity;
            FileData = retVal.FileData;
        }

        /// <summary>
        /// This method follows the same pack, send and unpack order as the upload. Afterwards,
        /// Length and FileData hold the reply's header value and body stream.
        /// </summary>
        public void DownloadServerFileToClient(ref int FileClassfly, ref long Length, ref Mibeto.OSSP.ClientDAL.FileServer.US_FJGLEntity entityUploadDownLoad, ref Mibeto.OSSP.ClientDAL.FileServer.UserManagementEntity userLoginEntity, ref System.IO.Stream FileData)
        {
            Mibeto.OSSP.ClientDAL.FileServer.FileUploadDownloadMessage inValue = new Mibeto.OSSP.ClientDAL.FileServer.FileUploadDownloadMessage();
            inValue.FileClassfly = FileClassfly;
            inValue.Length = Length;
            inValue.entityUploadDownLoad = entityUploadDownLoad;
            inValue.userLoginEntity = userLoginEntity;
            inValue.FileData = FileData;
            Mibeto.OSSP.ClientDAL.FileServer.FileUploadDownloadMessage retVal = base.Channel.DownloadServerFileToClient(inValue);
            FileClassfly = retVal.FileClassfly;
            Length = retVal.Length;
            entityUploadDownLoad = retVal.entityUploadDownLoad;
            userLoginEntity = retVal.userLoginEntity;
            FileData = retVal.FileData;
        }
    }
}
