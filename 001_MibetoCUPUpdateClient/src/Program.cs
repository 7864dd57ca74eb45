/*
 * Brings the program in its own directory up to the server's version. It reads the enabled local
 * version record and sends the server that project's local file list with MD5s. If the server
 * reports an update, it downloads each listed file. For each file it records a package-detail row
 * and replaces the file-list row with the MD5 of the file just written. Only after every file is
 * processed does it store the server version as the local one. Main returns 0 when the program is
 * already current or was updated, and 1 when there is no local record or any exception occurs.
 */
using Mibeto.CUP.UpdateClient.BLL;
using Mibeto.CUP.UpdateClient.Entity;
using Mibeto.CUP.UpdateClient.RJBBGLEntity;
using Mibeto.UpdateClient;
using Mibeto.UpdateClient.RJBBGLEntity;
using OnlineInstallOrange2.UpdateService;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Mibeto.CUP.UpdateClient
{
    /// <summary>
    /// 升级程序入口：读取本地启用的版本记录，把本地文件清单交给升级服务比对，
    /// 有新版本时下载有变化的文件到程序目录，记录软件包文件明细和本地文件清单，最后记录新版本号。
    /// </summary>
    public class Program
    {
        static int Main(string[] args)
        {
            try
            {
                // The client is disposed whether Update returns or throws, and Update's return
                // value becomes the process exit code.
                using (UpdateServiceClient client = new UpdateServiceClient())
                {
                    return Update(client);
                }
            }
            catch (Exception ex)
            {
                ErrorLogRecode.WriteErrorLog(ex);
                // GetBaseException gives the innermost exception, so the console shows the
                // underlying cause rather than a wrapper.
                Console.WriteLine("升级失败：" + ex.GetType().Name + "：" + ex.GetBaseException().Message);
                return 1;
            }
        }

        /// <summary>
        /// 升级程序目录（AppDomain.CurrentDomain.BaseDirectory）下的程序和它的 DAL\CUP.db
        /// </summary>
        public static int Update(UpdateServiceClient client)
        {
            UC_RJBBGLBLL rjbbglBLL = new UC_RJBBGLBLL();
            // A null result is treated as no enabled record; otherwise only the first record
            // returned is used and later updated.
            List<UC_RJBBGLEntity> listRJBBGL = rjbbglBLL.ScreenUC_RJBBGL(new UC_RJBBGLEntity() { QYBZ = "1" });
            if (listRJBBGL == null)
            {
                Console.WriteLine("本地没有启用的版本记录(UC_RJBBGL)。");
                return 1;
            }
            UC_RJBBGLEntity local = listRJBBGL[0];
            Console.WriteLine("本地版本：项目 " + local.ZJ_XMGL + "，版本号 " + local.BBH);

            // The key is the file's primary key and the value its MD5; a repeated ZJ makes Add
            // throw, which Main reports as a failed update.
            Dictionary<string, string> dicFile = new Dictionary<string, string>();
            UC_WLWJMXBLL wlwjmxBLL = new UC_WLWJMXBLL();
            List<UC_WLWJMXEntity> listFile = wlwjmxBLL.ScreenUC_WLWJMX(new UC_WLWJMXEntity() { ZJ_GLXMGL = local.ZJ_XMGL });
            if (listFile != null)
            {
                foreach (UC_WLWJMXEntity entity in listFile)
                {
                    dicFile.Add(entity.ZJ, entity.MD5);
                }
            }

            UpdateData UD = client.GetUpdateData(local.BBH, local.ZJ_XMGL, dicFile);
            // A null reply and isUpdate false both count as up to date, and nothing local is
            // changed.
            if (UD == null || !UD.isUpdate)
            {
                Console.WriteLine("已是最新版本。" + (UD == null ? "" : UD.updateMessage));
                return 0;
            }

            // One timestamp in 24-hour format is shared by every detail row and the version record
            // written in this run.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            int count = 0;
            UC_RJBBMXBLL rjbbmxBLL = new UC_RJBBMXBLL();
            if (UD.listBBWJGLMX != null)
            {
                foreach (US_BBWJGLEntity file in UD.listBBWJGLMX)
                {
                    // KHDWJLJ is joined to the program directory by plain string concatenation, so
                    // it is taken as a path relative to that directory.
                    string localFile = AppDomain.CurrentDomain.BaseDirectory + file.KHDWJLJ;
                    client.DownloadFile(file.ZJ_WJGL, localFile);
                    rjbbmxBLL.InsertUC_RJBBMX(new UC_RJBBMXEntity() { ZJ = file.ZJ, ZJ_WJGL = file.ZJ_WJGL, ZJ_BBGL = file.ZJ_BBGL, BBH = file.BBH, KHDWJLJ = file.KHDWJLJ, QYBZ = file.QYBZ, GXSJ = now });
                    // Deleting before inserting keeps a single file-list row per file key,
                    // ZJ_WJGL, the same key sent in dicFile, so the next run reports the new
                    // file's MD5.
                    wlwjmxBLL.DeleteUC_WLWJMX(file.ZJ_WJGL);
                    // The MD5 is computed from the file on disk after the download, not taken from
                    // the server's data.
                    wlwjmxBLL.InsertUC_WLWJMX(new UC_WLWJMXEntity() { ZJ = file.ZJ_WJGL, ZJ_GLXMGL = local.ZJ_XMGL, ZJ_SSXMGL = local.ZJ_XMGL, WJMC = file.KHDWJLJ, MD5 = GetMD5HashFromFile(localFile), QYBZ = 1 });
                    Console.WriteLine("  " + file.KHDWJLJ);
                    count++;
                }
            }
            // This is reached only if every download and insert succeeded; an exception earlier
            // leaves the old version number, so the next run asks the server again.
            local.BBH = UD.ServerSoftWareVersion;
            local.GXSJ = now;
            rjbbglBLL.UpdateUC_RJBBGL(local);
            Console.WriteLine("已升级到版本 " + UD.ServerSoftWareVersion + "，更新文件 " + count + " 个。" + UD.updateMessage);
            return 0;
        }

        /// <summary>
        /// 获取文件的MD5码（32位大写）
        /// </summary>
        private static string GetMD5HashFromFile(string fileName)
        {
            // Backslashes become the platform separator so stored Windows-style paths also open
            // elsewhere; FileMode.Open throws if the file is missing.
            using (FileStream file = new FileStream(fileName.Replace('\\', Path.DirectorySeparatorChar), FileMode.Open))
            {
                MD5 md5 = new MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(file);
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    sb.Append(retVal[i].ToString("x2"));
                }
                // "x2" writes each byte as two lowercase hex digits, then ToUpper converts them;
                // for example byte 0x0F gives "0f" and then "0F", and 16 bytes give 32 characters.
                return sb.ToString().ToUpper();
            }
        }
    }
}
