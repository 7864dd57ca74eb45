using System.IO;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 打印：报表的 RDLC 定义
    /// </summary>
    public static class PrintCommon
    {
        /// <summary>
        /// 读出 RDLC 文件（程序目录 PrintWindow\ReportRDLC 下）的内容，作为报表查看器的报表定义
        /// </summary>
        public static MemoryStream GetRdlc(string path)
        {
            return new MemoryStream(File.ReadAllBytes(path));
        }
    }
}
