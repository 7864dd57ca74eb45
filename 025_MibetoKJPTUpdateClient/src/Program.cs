/*
 * Runs one update pass and returns exit code 0 when up to date or updated, or 1 on any exception.
 * It sends the enabled local software and database versions to the update service. When an update
 * is reported, it downloads each listed file under the program directory and runs each listed
 * database command, logging each as a detail row. Only then does it write the server's version
 * numbers back to the records.
 */
using Mibeto.KJPT.Client.Server.MibetoUpdateService;
using Mibeto.KJPT.Update.Client.Entity;
using Mibeto.KJPT.UpdateClient.BLL;
using System;
using System.Collections.Generic;
using System.IO;

namespace Mibeto.KJPT.UpdateClient
{
    /// <summary>
    /// 升级程序入口：读取本地启用的软件版本和数据库版本记录，向升级服务询问；
    /// 有新版本时下载新版本的程序文件到程序目录、执行数据库更新命令，
    /// 在软件包明细(UC_RJBBMX)和数据库脚本明细(UC_SKJBBMX)中记录所做的更新，最后记录新的版本号。
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            try
            {
                UC_RJBBGLBLL rjbbglBLL = new UC_RJBBGLBLL();
                UC_SJKBBGLBLL sjkbbglBLL = new UC_SJKBBGLBLL();
                List<UC_RJBBGLEntity> listRJBBGL = rjbbglBLL.ScreenUC_RJBBGL(new UC_RJBBGLEntity() { QYBZ = 1 });
                List<UC_SJKBBGLEntity> listSJKBBGL = sjkbbglBLL.ScreenUC_SJKBBGL(new UC_SJKBBGLEntity() { QYBZ = 1 });
                // Only the first enabled record counts, and a null list leaves its version null,
                // which is sent to the service as null.
                UC_RJBBGLEntity software = listRJBBGL == null ? null : listRJBBGL[0];
                UC_SJKBBGLEntity database = listSJKBBGL == null ? null : listSJKBBGL[0];
                long? softwareVersion = software == null ? null : software.BBH;
                long? databaseVersion = database == null ? null : database.BBH;
                Console.WriteLine("本地软件版本 " + softwareVersion + "，数据库版本 " + databaseVersion);

                using (UpdateServiceClient client = new UpdateServiceClient())
                {
                    UpdateData UD = client.GetUpdateData(softwareVersion, databaseVersion);
                    // A null reply counts as no update, so the run ends with code 0 without
                    // touching files or the database.
                    if (UD == null || !UD.isUpdate)
                    {
                        Console.WriteLine("已是最新版本。");
                        return 0;
                    }

                    //程序文件：下载到程序目录，记录到软件包明细
                    int fileCount = 0;
                    UC_RJBBMXBLL rjbbmxBLL = new UC_RJBBMXBLL();
                    // Files are requested by the local software version as text, so a null version
                    // is sent as null, and a null array is looped over as empty.
                    UpdateFile[] files = client.GetUpdateFiles(softwareVersion == null ? null : softwareVersion.ToString());
                    foreach (UpdateFile file in files ?? new UpdateFile[0])
                    {
                        // FilePath is joined to the program directory, and a null FilePath puts
                        // the file directly there. Creating an existing directory does nothing.
                        string localPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file.FilePath ?? string.Empty);
                        Directory.CreateDirectory(localPath);
                        using (Stream stream = client.GetFileStream(file, 0))
                        using (FileStream fs = File.Create(Path.Combine(localPath, file.FileName)))
                        {
                            stream.CopyTo(fs);
                        }
                        rjbbmxBLL.InsertUC_RJBBMX(new UC_RJBBMXEntity() { ZJ = file.FileID, BBH = ToVersion(file.FileVersion), BBLJ = file.FilePath, BBWJM = file.FileName, KHDWJLJ = localPath, MD5 = file.MD5Code, GXSJ = DateTime.Now, GXZT = 1 });
                        fileCount++;
                    }

                    //数据库更新命令：逐条执行，记录到数据库脚本明细
                    int commandCount = 0;
                    UC_SKJBBMXBLL skjbbmxBLL = new UC_SKJBBMXBLL();
                    UpdateCommand[] commands = client.GetUpdateDatasases(databaseVersion == null ? null : databaseVersion.ToString());
                    foreach (UpdateCommand command in commands ?? new UpdateCommand[0])
                    {
                        // Each command runs before its detail row is inserted, so a failing
                        // command ends the loop without leaving a row for itself.
                        skjbbmxBLL.ExecuteUpdateScript(command.Command);
                        // JBZXSX holds the command's zero-based position in this run, such as 0,
                        // 1, 2 for three commands.
                        skjbbmxBLL.InsertUC_SKJBBMX(new UC_SKJBBMXEntity() { ZJ = command.CommandID, BBH = ToVersion(command.CommandVersion), GXML = command.Command, GXMLWZ = 0, JBZXSX = commandCount, GXSJ = DateTime.Now, GXZT = 1 });
                        commandCount++;
                    }

                    // Versions are written only after every file and command succeeded. An earlier
                    // exception skips this step and keeps the old versions.
                    if (software != null)
                    {
                        software.BBH = UD.ServerSoftWareVersion;
                        software.GXSJ = DateTime.Now;
                        rjbbglBLL.UpdateUC_RJBBGL(software);
                    }
                    if (database != null)
                    {
                        database.BBH = UD.ServerDataBaseVersion;
                        database.GXSJ = DateTime.Now;
                        sjkbbglBLL.UpdateUC_SJKBBGL(database);
                    }
                    Console.WriteLine("已升级到软件版本 " + UD.ServerSoftWareVersion + "，数据库版本 " + UD.ServerDataBaseVersion + "：更新文件 " + fileCount + " 个，执行数据库命令 " + commandCount + " 条。" + UD.updateMessage);
                }
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("升级失败：" + ex.GetType().Name + "：" + ex.GetBaseException().Message);
                return 1;
            }
        }

        /// <summary>
        /// 服务返回的版本号（文本）
        /// </summary>
        private static long? ToVersion(string version)
        {
            // The whole text must be a number, so "42" gives 42, while "1.2", empty text or null
            // give null.
            long value;
            return long.TryParse(version, out value) ? value : (long?)null;
        }
    }
}
