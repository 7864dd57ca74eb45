using Mibeto.KJPT.Client.Server.MibetoUpdateService;
using Mibeto.KJPT.Update.Client.Entity;
using Mibeto.KJPT.UpdateClient.BLL;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.UpdateClient
{
    /// <summary>
    /// 升级程序入口：读取本地启用的软件版本和数据库版本记录，向升级服务询问，
    /// 有新版本时记录升级后的版本号。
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
                UC_RJBBGLEntity software = listRJBBGL == null ? null : listRJBBGL[0];
                UC_SJKBBGLEntity database = listSJKBBGL == null ? null : listSJKBBGL[0];
                long? softwareVersion = software == null ? null : software.BBH;
                long? databaseVersion = database == null ? null : database.BBH;
                Console.WriteLine("本地软件版本 " + softwareVersion + "，数据库版本 " + databaseVersion);

                UpdateData UD;
                using (UpdateServiceClient client = new UpdateServiceClient())
                {
                    UD = client.GetUpdateData(softwareVersion, databaseVersion);
                }
                if (UD == null || !UD.isUpdate)
                {
                    Console.WriteLine("已是最新版本。");
                    return 0;
                }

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
                Console.WriteLine("已升级到软件版本 " + UD.ServerSoftWareVersion + "，数据库版本 " + UD.ServerDataBaseVersion + "。" + UD.updateMessage);
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("升级失败：" + ex.GetType().Name + "：" + ex.GetBaseException().Message);
                return 1;
            }
        }
    }
}
