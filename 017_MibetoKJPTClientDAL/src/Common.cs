namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Common类 
    /// 连接数据库字符串
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Access的数据库连接字符串
        /// </summary>
        public static string AccessConnString { get; set; }

        /// <summary>
        /// access的数据库连接字符串
        /// 现行管理
        /// </summary>
        public static string XXGLAccessConnString{ get; set; }
    }
}
