/*
 * Console installer that asks the update service for the full package file list by sending no
 * local version and an empty local file list. It downloads each listed file into the install
 * folder, then prints the version and the file paths. It returns 0 on success, and 1 when the
 * service offers nothing or when any step throws.
 */
using OnlineInstallOrange2.UpdateService;
using System;
using System.Collections.Generic;
using System.IO;

namespace OnlineInstallOrange2
{
    /// <summary>
    /// 在线安装入口：参数为安装目录。没有本地版本，也没有本地文件，
    /// 向升级服务取得全新安装需要的软件包文件清单，逐个下载到安装目录。
    /// </summary>
    class Program
    {
        /// <summary>
        /// 安装的项目：客户端版本检查所用的项目（Commons 的 Common.strSBGXXm）
        /// </summary>
        private const string XMkey = "SCSBA1B14EF54CAD8FD29309E59A239A";

        static int Main(string[] args)
        {
            // Without an argument, the program installs into the folder that holds this
            // executable.
            string installPath = args.Length > 0 ? args[0] : AppDomain.CurrentDomain.BaseDirectory;
            Console.WriteLine("安装目录：" + installPath);
            try
            {
                UpdateData UD;
                using (UpdateServiceClient client = new UpdateServiceClient())
                {
                    UD = client.GetUpdateData(null, XMkey, new Dictionary<string, string>());
                    // A false isUpdate or a null list means there is nothing to install. An empty
                    // array passes this check and installs zero files.
                    if (UD == null || !UD.isUpdate || UD.listBBWJGLMX == null)
                    {
                        Console.WriteLine("升级服务没有返回安装文件。");
                        return 1;
                    }
                    foreach (US_BBWJGLEntity file in UD.listBBWJGLMX)
                    {
                        // KHDWJLJ is treated as a path relative to the install folder. A failed
                        // download throws and stops the loop, leaving the files already written in
                        // place.
                        client.DownloadFile(file.ZJ_WJGL, Path.Combine(installPath, file.KHDWJLJ));
                    }
                }
                Console.WriteLine("已安装版本 " + UD.ServerSoftWareVersion + "，安装文件 " + UD.listBBWJGLMX.Length + " 个：");
                foreach (US_BBWJGLEntity file in UD.listBBWJGLMX)
                {
                    Console.WriteLine("  " + file.KHDWJLJ);
                }
                return 0;
            }
            catch (Exception ex)
            {
                // Prints the exception type and the innermost exception's message.
                Console.WriteLine("安装失败：" + ex.GetType().Name + "：" + ex.GetBaseException().Message);
                return 1;
            }
        }
    }
}
