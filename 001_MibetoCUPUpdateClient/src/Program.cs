using Mibeto.CUP.UpdateClient.BLL;
using Mibeto.CUP.UpdateClient.Entity;
using Mibeto.CUP.UpdateClient.RJBBGLEntity;
using Mibeto.UpdateClient;
using Mibeto.UpdateClient.RJBBGLEntity;
using OnlineInstallOrange2.UpdateService;
using System;
using System.Collections.Generic;

namespace Mibeto.CUP.UpdateClient
{
    /// <summary>
    /// 升级程序入口：读取本地启用的版本记录，把本地文件清单交给升级服务比对，
    /// 有新版本时记录新版本的软件包文件明细和版本号。
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            try
            {
                UC_RJBBGLBLL rjbbglBLL = new UC_RJBBGLBLL();
                List<UC_RJBBGLEntity> listRJBBGL = rjbbglBLL.ScreenUC_RJBBGL(new UC_RJBBGLEntity() { QYBZ = "1" });
                if (listRJBBGL == null)
                {
                    Console.WriteLine("本地没有启用的版本记录(UC_RJBBGL)。");
                    return 1;
                }
                UC_RJBBGLEntity local = listRJBBGL[0];
                Console.WriteLine("本地版本：项目 " + local.ZJ_XMGL + "，版本号 " + local.BBH);

                Dictionary<string, string> dicFile = new Dictionary<string, string>();
                List<UC_WLWJMXEntity> listFile = new UC_WLWJMXBLL().ScreenUC_WLWJMX(new UC_WLWJMXEntity() { ZJ_GLXMGL = local.ZJ_XMGL });
                if (listFile != null)
                {
                    foreach (UC_WLWJMXEntity entity in listFile)
                    {
                        dicFile.Add(entity.ZJ, entity.MD5);
                    }
                }

                UpdateData UD;
                using (UpdateServiceClient client = new UpdateServiceClient())
                {
                    UD = client.GetUpdateData(local.BBH, local.ZJ_XMGL, dicFile);
                }
                if (UD == null || !UD.isUpdate)
                {
                    Console.WriteLine("已是最新版本。" + (UD == null ? "" : UD.updateMessage));
                    return 0;
                }

                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                int count = 0;
                UC_RJBBMXBLL rjbbmxBLL = new UC_RJBBMXBLL();
                if (UD.listBBWJGLMX != null)
                {
                    foreach (US_BBWJGLEntity file in UD.listBBWJGLMX)
                    {
                        count += rjbbmxBLL.InsertUC_RJBBMX(new UC_RJBBMXEntity() { ZJ = file.ZJ, ZJ_WJGL = file.ZJ_WJGL, ZJ_BBGL = file.ZJ_BBGL, BBH = file.BBH, KHDWJLJ = file.KHDWJLJ, QYBZ = file.QYBZ, GXSJ = now });
                    }
                }
                local.BBH = UD.ServerSoftWareVersion;
                local.GXSJ = now;
                rjbbglBLL.UpdateUC_RJBBGL(local);
                Console.WriteLine("已升级到版本 " + UD.ServerSoftWareVersion + "，记录软件包文件 " + count + " 个。" + UD.updateMessage);
                return 0;
            }
            catch (Exception ex)
            {
                ErrorLogRecode.WriteErrorLog(ex);
                Console.WriteLine("升级失败：" + ex.GetType().Name + "：" + ex.GetBaseException().Message);
                return 1;
            }
        }
    }
}
