using Mibeto.OSSP.ClientDAL.FileServer;
using Mibeto.UpdateClient;
using System;
using System.IO;

namespace Mibeto.OSSP.ClientDAL
{
    /// <summary>
    /// 服务客户端对文件服务器操作管理类
    /// 功能描述：服务客户端对文件服务器操作管理类
    /// </summary>
    public static class ChatServerConfigManager
    {

        /// <summary>
        /// 客户端上传指定文件到文件服务器
        /// </summary>
        /// <param name="fileClassfly">文件类型</param>
        /// <param name="Length">文件长度</param>
        /// <param name="entityUploadDownLoad">基于文件上传下载实体</param>
        /// <param name="userLoginEntity">用户信息</param>
        /// <param name="fileData">文件流</param>
        public static void UploadFileToServer(ref int fileClassfly, ref long Length, ref US_FJGLEntity entityUploadDownLoad, ref UserManagementEntity userLoginEntity, ref Stream fileData)
        {
            try
            {
                // A new WCF client per call. The ref arguments carry back whatever the service
                // returns.
                using (FileServerClient client = new FileServerClient())
                {
                    client.UploadClientFileToServer(ref fileClassfly, ref Length, ref entityUploadDownLoad, ref userLoginEntity, ref fileData);
                }
            }
            catch (Exception e)
            {
                // Failures, including errors while closing the client, are logged and
                // rethrown to the caller.
                ErrorLogRecode.WriteErrorLog(e);
                throw;
            }
        }

        /// <summary>
        /// 下载文件服务器上指定文件到客户端
        /// </summary>
        /// <param name="fileClassfly">文件类型</param>
        /// <param name="Length">文件大小（带文件头部信息）</param>
        /// <param name="entityUploadDownLoad">下载条件信息</param>
        /// <param name="userLoginEntity">用户信息</param>
        /// <param name="fileData">文件流</param>
        /// <returns>结果状态：true成功、null失败</returns>
        public static string DownLoadFileToClient(ref int fileClassfly, ref long Length, ref US_FJGLEntity entityUploadDownLoad, ref UserManagementEntity userLoginEntity, ref Stream fileData)
        {
            // Returns the string "true" on success and null on any exception. This path writes no
            // log.
            string downState;
            try
            {
                using (FileServerClient client = new FileServerClient())
                {
                    client.DownloadServerFileToClient(ref fileClassfly, ref Length, ref entityUploadDownLoad, ref userLoginEntity, ref fileData);
                    downState = "true";
                }
                return downState;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
