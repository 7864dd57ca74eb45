/*
 * Holds process-wide static values: two connection strings that BaseDAL and MessageBaseDAL each
 * fill and cache on first use, plus the current directory captured once. It also creates chat
 * service clients.
 */
using Mibeto.OSSP.ClientDAL.ChatServer;
using System;
using System.IO;

namespace Mibeto.OSSP.ClientDAL
{
    /// <summary>
    /// 公共方法类
    /// 功能描述：公共方法类
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// The directory is read when the class is first used and is not refreshed afterwards.
        /// </summary>
        public static string CurrentDirectory = Directory.GetCurrentDirectory();
        private static string _AccessConnString;
        /// <summary>
        /// 系统聊天数据库连接路径
        /// </summary>
        public static string AccessConnString
        {
            get { return _AccessConnString; }
            set { _AccessConnString = value; }
        }
        private static string _XXGLAccessConnString;
        /// <summary>
        /// 消息数据库连接路径
        /// </summary>
        public static string XXGLAccessConnString
        {
            get { return Common._XXGLAccessConnString; }
            set { Common._XXGLAccessConnString = value; }
        }

        public static ChatServiceClient ChatServiceManageServiceClient()
        {
            try
            {
                // Each call returns a new client, and the caller is responsible for closing it.
                return new ChatServiceClient();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
