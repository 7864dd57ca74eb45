/*
 * Reads installer payloads that are embedded in the assembly as manifest resources named
 * RaldeLin.SetupFile.<name>. Each property getter reads its resource again on every access and
 * returns a fresh byte array. Callers should keep the result rather than read the property
 * repeatedly.
 */
using System.IO;

namespace RaldeLin
{
    /// <summary>
    /// 安装包内嵌的文件：程序压缩包、卸载程序和 .NET Framework 4.0 语言包（嵌入资源 RaldeLin.SetupFile.*）
    /// </summary>
    public static class SetupFile
    {
        /// <summary>
        /// 程序压缩包（zip）
        /// </summary>
        public static byte[] mibeto
        {
            get { return Read("mibeto"); }
        }

        /// <summary>
        /// 卸载程序
        /// </summary>
        public static byte[] MibetoUninstall
        {
            get { return Read("MibetoUninstall"); }
        }

        /// <summary>
        /// .NET Framework 4.0 简体中文语言包
        /// </summary>
        public static byte[] dotNetFx40LP_Full_x86_x64zh_Hans
        {
            get { return Read("dotNetFx40LP_Full_x86_x64zh_Hans"); }
        }

        private static byte[] Read(string name)
        {
            // If no resource has this name, GetManifestResourceStream returns null, and CopyTo
            // then throws a NullReferenceException.
            using (Stream stream = typeof(SetupFile).Assembly.GetManifestResourceStream("RaldeLin.SetupFile." + name))
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
