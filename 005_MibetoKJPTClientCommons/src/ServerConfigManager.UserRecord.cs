using System;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class ServerConfigManager
    {
        /// <summary>
        /// 记录用户使用情况（SB_YHSYJL）：使用功能、调用结果、调用的程序集和MD5（未给出时取启动时记下的该程序集的MD5，DicMD5），
        /// 连同当前企业、操作系统和登录IP。
        /// The record is a side note to the caller's own work (most callers write it from a catch), so a
        /// failure to write it is not passed on.
        /// </summary>
        public static void MibetoUserRecord(string SYGN, string DYJG, string DYXT = null, string MD5 = null)
        {
            try
            {
                Server.MibetoService.SB_YHSYJLEntity entity = new Server.MibetoService.SB_YHSYJLEntity();
                entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                entity.SYGN = SYGN;
                entity.DYJG = DYJG;
                entity.DYXT = DYXT;
                if (string.IsNullOrEmpty(MD5) && !string.IsNullOrEmpty(DYXT))
                {
                    DicMD5.TryGetValue(DYXT, out MD5);
                }
                entity.MD5 = MD5;
                entity.CZXT = CZXT;
                entity.DLIP = loginIP;
                if (App.SelectedQYXX != null)
                {
                    entity.QYSH = App.SelectedQYXX.QYSH;
                    entity.QYMC = App.SelectedQYXX.QYMC;
                }
                using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    client.InsertSB_YHSYJL(App.loginResultEntity.userEntity, entity);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
